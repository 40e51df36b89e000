/*
 * Lists the user codes of a request's approval workflow steps. It filters every ApprovalWorkflow,
 * read anew from ApprovalWorkflow.xml, by exact request identifier.
 */
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.Workflow
{
    /// <summary>
    /// A step of a request's approval workflow and its user
    /// </summary>
    public class ApprovalWorkflow
    {
        public string RequestUniqueIdentifier { get; set; }
        public string UserCode { get; set; }

        public static class Repository
        {
            /// <summary>
            /// A null identifier matches only steps whose RequestUniqueIdentifier is also null.
            /// </summary>
            public static IList<GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet> GetUsersFromApprovalWorkflowByRequestUniqueIdentifier(string requestUniqueIdentifier)
            {
                List<GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet> resultSet = new List<GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet>();
                foreach (ApprovalWorkflow step in EntityStore.Load<ApprovalWorkflow>())
                {
                    // Results keep the stored file's order, and a user on several steps is
                    // returned once per step.
                    if (step.RequestUniqueIdentifier == requestUniqueIdentifier)
                    {
                        resultSet.Add(new GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet { UserCode = step.UserCode });
                    }
                }
                // A request with no steps gives an empty list rather than null.
                return resultSet;
            }
        }
    }

    public class GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet
    {
        public string UserCode;
    }
}
