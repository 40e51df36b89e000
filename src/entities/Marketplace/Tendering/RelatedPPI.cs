/*
 * Records which companies showed interest in a buyer dossier's PPI. It lists the interested
 * company codes for one dossier by scanning every RelatedPPI, read anew from RelatedPPI.xml on
 * each call.
 */
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.Tendering
{
    /// <summary>
    /// A PPI of a buyer dossier and a company interested in it
    /// </summary>
    public class RelatedPPI
    {
        public string DossierUniqueIdentifier { get; set; }
        public string InterestedCompanyCode { get; set; }

        public static class Repository
        {
            /// <summary>
            /// The parameters object must not be null whenever the store holds any entry, since its
            /// DossierUniqueIdentifier is read for each one.
            /// </summary>
            public static IList<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet> GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParameters parameters)
            {
                List<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet> resultSet = new List<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet>();
                foreach (RelatedPPI ppi in EntityStore.Load<RelatedPPI>())
                {
                    // Matching is exact, case-sensitive string equality; a company stored twice
                    // for the same dossier is returned twice, as duplicates are kept.
                    if (ppi.DossierUniqueIdentifier == parameters.DossierUniqueIdentifier)
                    {
                        resultSet.Add(new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet { InterestedCompanyCode = ppi.InterestedCompanyCode });
                    }
                }
                // An unknown dossier gives an empty list, not null.
                return resultSet;
            }
        }
    }

    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParameters
    {
        public string DossierUniqueIdentifier;
    }

    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet
    {
        public string InterestedCompanyCode;
    }
}
