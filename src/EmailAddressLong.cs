/*
 * Pairs an EmailAddress with an EntityBase in one serializable holder. The parameterless
 * constructor leaves both references null until the setters fill them. The two-argument
 * constructor stores the references exactly as given, with no null checks.
 */
using System;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    public class EmailAddressLong
    {
        private EmailAddress m_emailAddress;
        private EntityBase m_entity;

        public EmailAddressLong()
        {
        }

        public EmailAddressLong(EmailAddress emailAddress, EntityBase entity)
        {
            m_emailAddress = emailAddress;
            m_entity = entity;
        }
        public EmailAddress EmailAddress
        {
            get { return m_emailAddress; }
            set { m_emailAddress = value; }
        }
        public EntityBase Entity
        {
            get { return m_entity; }
            set { m_entity = value; }
        }
    }
}
