/*
 * Holds an email address string with a first and a last name. Unlike EmailAddress, it has no
 * Serializable, Item or Field attributes, no base class and no equality override. Two instances
 * therefore compare by reference, even when all three strings match.
 */
namespace PELDEBEX.ServerCluster.Property
{
    public class XtrnEmailAddress
    {
        #region 記錄XtrnEmailAddress的變數
        private string m_emailAddress;//記錄EmailAddress
        private string m_firstName;//記錄FirstName
        private string m_lastName;//記錄LastName
        #endregion
        #region XtrnEmailAddress的預設函式
        public XtrnEmailAddress()
        {
        }
        /// <summary>
        /// Stores the three strings as given, with no null or format checks. The parameterless
        /// constructor leaves all three null.
        /// </summary>
        public XtrnEmailAddress(string emailAddress, string firstName, string lastName)
        {
            m_emailAddress = emailAddress;//記錄EmailAddress
            m_firstName = firstName;//記錄FirstName
            m_lastName = lastName;//記錄LastName
        }
        #endregion
        #region XtrnEmailAddress欄位設定
        public string EmailAddress
        {
            get { return m_emailAddress; }
            set { m_emailAddress = value; }
        }
        public string FirstName
        {
            get { return m_firstName; }
            set { m_firstName = value; }
        }
        public string LastName
        {
            get { return m_lastName; }
            set { m_lastName = value; }
        }
        #endregion
    }
}
