/*
 * Holds a Google Maps URL and key as public serializable fields.
 */
using System;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    public class MapProvider
    {
        public string GoogleMapURL;
        public string GoogleMapKey;
    }
}
