/*
 * Holds a procedure request's fields and looks one up by unique identifier. Each call reads the
 * whole ProcedureRequest.xml list through EntityStore.
 */
using System;

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    /// <summary>
    /// A procedure request of a buyer dossier
    /// </summary>
    public class ProcedureRequest
    {
        public string UniqueIdentifier { get; set; }
        public string BuyerDossierUniqueIdentifier { get; set; }
        public DateTime? DeadlineForContractSubscription { get; set; }
        public decimal? BasePrice { get; set; }

        public static class Repository
        {
            public static ProcedureRequest GetProcedureRequestByUniqueIdentifier(string uniqueIdentifier)
            {
                // Find returns the first match, or null when no request has that identifier.
                return EntityStore.Load<ProcedureRequest>().Find(request => request.UniqueIdentifier == uniqueIdentifier);
            }
        }
    }
}
