// Stand-in for the outside client framework's fault detail that the service contract names (not the real framework).
using System.Runtime.Serialization;

namespace Ice.Common
{
    [DataContract]
    public class EpicorFaultDetail
    {
        [DataMember]
        public string Message { get; set; }
    }
}
