// Replacement for the HI Service: the IHI operations on the register's individuals.
using System;
using System.Collections.Generic;
using Cynozo.Common;
using Cynozo.HI.Services;

namespace Cynozo.HI.Proxies.Register
{
    public partial class HIRegister
    {
        internal searchIHIResponse BasicSearch(searchIHI request) { throw new NotImplementedException(); }
        internal searchIHIResponse BasicMedicareSearch(searchIHI request) { throw new NotImplementedException(); }
        internal searchIHIResponse BasicDvaSearch(searchIHI request) { throw new NotImplementedException(); }
        internal searchIHIResponse DetailedSearch(searchIHI request) { throw new NotImplementedException(); }
        internal searchIHIBatchResponse SearchIHIBatchSync(List<SearchIHIRequestType> request) { throw new NotImplementedException(); }
        internal submitSearchIHIBatchResponse SubmitSearchIHIBatch(submitSearchIHIBatchRequest request) { throw new NotImplementedException(); }
        internal createProvisionalIHIResponse CreateProvisionalIHI(createProvisionalIHI request) { throw new NotImplementedException(); }
        internal createUnverifiedIHIResponse CreateUnverifiedIHI(createUnverifiedIHI request) { throw new NotImplementedException(); }
        internal resolveProvisionalIHIResponse ResolveProvisionalIHI(resolveProvisionalIHI request) { throw new NotImplementedException(); }
        internal mergeProvisionalIHIResponse MergeProvisionalIHI(string[] request) { throw new NotImplementedException(); }
        internal notifyDuplicateIHIResponse NotifyDuplicateIHI(notifyDuplicateIHI request) { throw new NotImplementedException(); }
        internal notifyReplicaIHIResponse NotifyReplicaIHI(notifyReplicaIHI request) { throw new NotImplementedException(); }
        internal Cynozo.HI.Services.Version3_2_0.updateIHIResponse UpdateIHI(Cynozo.HI.Services.Version3_2_0.updateIHI request) { throw new NotImplementedException(); }
    }
}
