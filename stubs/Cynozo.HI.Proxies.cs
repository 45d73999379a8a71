// Replacement for the HI Service client library (Cynozo.HI.Proxies): the clients the adapter builds.
// Each runs its operation on the register of HIRegister*.cs through HIServiceClient.Invoke.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Cynozo.Common;
using Cynozo.HI.Services;

namespace Cynozo.HI.Proxies
{
    public class ConsumerSearchIHIClient : HIServiceClient
    {
        public ConsumerSearchIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public searchIHIResponse BasicSearch(searchIHI request)
        {
            return Invoke("searchIHI", "3.0", request, r => r.BasicSearch(request));
        }

        public searchIHIResponse BasicMedicareSearch(searchIHI request)
        {
            return Invoke("searchIHI", "3.0", request, r => r.BasicMedicareSearch(request));
        }

        public searchIHIResponse BasicDvaSearch(searchIHI request)
        {
            return Invoke("searchIHI", "3.0", request, r => r.BasicDvaSearch(request));
        }

        public searchIHIResponse DetailedSearch(searchIHI request)
        {
            return Invoke("searchIHI", "3.0", request, r => r.DetailedSearch(request));
        }
    }

    public class ConsumerSearchIHIBatchSyncClient : HIServiceClient
    {
        public ConsumerSearchIHIBatchSyncClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public searchIHIBatchResponse SearchIHIBatchSync(List<SearchIHIRequestType> request)
        {
            return Invoke("searchIHIBatchSync", "3.0", request, r => r.SearchIHIBatchSync(request));
        }
    }

    public class ConsumerSearchIHIBatchAsyncClient : HIServiceClient
    {
        public ConsumerSearchIHIBatchAsyncClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public submitSearchIHIBatchResponse SubmitSearchIHIBatch(submitSearchIHIBatchRequest request)
        {
            return Invoke("submitSearchIHIBatch", "3.0", request, r => r.SubmitSearchIHIBatch(request));
        }
    }

    public class ConsumerCreateProvisionalIHIClient : HIServiceClient
    {
        public ConsumerCreateProvisionalIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public createProvisionalIHIResponse CreateProvisionalIHI(createProvisionalIHI request)
        {
            return Invoke("createProvisionalIHI", "3.0", request, r => r.CreateProvisionalIHI(request));
        }
    }

    public class ConsumerCreateUnverifiedIHIClient : HIServiceClient
    {
        public ConsumerCreateUnverifiedIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public createUnverifiedIHIResponse CreateUnverifiedIHI(createUnverifiedIHI request)
        {
            return Invoke("createUnverifiedIHI", "3.0", request, r => r.CreateUnverifiedIHI(request));
        }
    }

    public class ConsumerResolveProvisionalIHIClient : HIServiceClient
    {
        public ConsumerResolveProvisionalIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public resolveProvisionalIHIResponse ResolveProvisionalIHI(resolveProvisionalIHI request)
        {
            return Invoke("resolveProvisionalIHI", "3.0", request, r => r.ResolveProvisionalIHI(request));
        }
    }

    public class ConsumerMergeProvisionalIHIClient : HIServiceClient
    {
        public ConsumerMergeProvisionalIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public mergeProvisionalIHIResponse MergeProvisionalIHI(string[] request)
        {
            return Invoke("mergeProvisionalIHI", "3.0", request, r => r.MergeProvisionalIHI(request));
        }
    }

    public class ConsumerNotifyDuplicateIHIClient : HIServiceClient
    {
        public ConsumerNotifyDuplicateIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public notifyDuplicateIHIResponse NotifyDuplicateIHI(notifyDuplicateIHI request)
        {
            return Invoke("notifyDuplicateIHI", "3.0", request, r => r.NotifyDuplicateIHI(request));
        }
    }

    public class ConsumerNotifyReplicaIHIClient : HIServiceClient
    {
        public ConsumerNotifyReplicaIHIClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public notifyReplicaIHIResponse NotifyReplicaIHI(notifyReplicaIHI request)
        {
            return Invoke("notifyReplicaIHI", "3.0", request, r => r.NotifyReplicaIHI(request));
        }
    }

    public class ConsumerUpdateIHIClient_320 : HIServiceClient
    {
        public ConsumerUpdateIHIClient_320(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public Cynozo.HI.Services.Version3_2_0.updateIHIResponse UpdateIHI(Cynozo.HI.Services.Version3_2_0.updateIHI request)
        {
            return Invoke("updateIHI", "3.2.0", request, r => r.UpdateIHI(request));
        }
    }

    public class ConsumerProviderManageProviderDirectoryEntryClient : HIServiceClient
    {
        public ConsumerProviderManageProviderDirectoryEntryClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public manageProviderDirectoryEntryResponse manageProviderDirectoryEntry(manageProviderDirectoryEntryRequest request)
        {
            return Invoke("manageProviderDirectoryEntry", "3.2.0", request, r => r.ManageProviderDirectoryEntry(request));
        }
    }

    public class ProviderSearchHIProviderDirectoryForIndividualClient : HIServiceClient
    {
        public ProviderSearchHIProviderDirectoryForIndividualClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public searchHIProviderDirectoryForIndividualResponse DemographicSearch(searchHIProviderDirectoryForIndividual request)
        {
            return Invoke("searchHIProviderDirectoryForIndividual", "3.2.0", request, r => r.IndividualDemographicSearch(request));
        }

        public searchHIProviderDirectoryForIndividualResponse IdentifierSearch(searchHIProviderDirectoryForIndividual request)
        {
            return Invoke("searchHIProviderDirectoryForIndividual", "3.2.0", request, r => r.IndividualIdentifierSearch(request));
        }
    }

    public class ProviderSearchHIProviderDirectoryForOrganisationClient : HIServiceClient
    {
        public ProviderSearchHIProviderDirectoryForOrganisationClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
            : base(endpoint, product, user, signingCert, tlsCert)
        {
        }

        public searchHIProviderDirectoryForOrganisationResponse DemographicSearch(searchHIProviderDirectoryForOrganisation request)
        {
            return Invoke("searchHIProviderDirectoryForOrganisation", "3.2.0", request, r => r.OrganisationDemographicSearch(request));
        }

        public searchHIProviderDirectoryForOrganisationResponse IdentifierSearch(searchHIProviderDirectoryForOrganisation request)
        {
            return Invoke("searchHIProviderDirectoryForOrganisation", "3.2.0", request, r => r.OrganisationIdentifierSearch(request));
        }
    }
}
