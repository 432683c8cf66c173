/*
 * Lists four kinds of client configuration. Each member carries a Description whose text gives a
 * namespace-qualified type name and an assembly name, separated by a comma. The MapProvider
 * member's text names the MapProvider class in this namespace.
 */
using System.ComponentModel;

namespace PELDEBEX.ServerCluster.Property
{
    public enum ClientConfigType
    {
        [Description("PELDEBEX.ServerCluster.Phone.DialingRules, Phone.Item")]
        DialingRules,
        [Description("PELDEBEX.ServerCluster.Client.ClientPrompt, Client.Item")]
        ClientPrompt,
        [Description("PELDEBEX.ServerCluster.Recording.RecordingRules, Recording.Item")]
        RecordingRules,
        [Description("PELDEBEX.ServerCluster.Property.MapProvider, Property.Item")]
        MapProvider,
    }
}
