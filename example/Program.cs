using System;
using AlneDex.ExternalIntegration.RenveLin.Integrations;
using AlneDex.ExternalIntegration.RenveLin.Models;

namespace AlneDex.Example
{
    /// <summary>
    /// Does the marketplace's part: confirms the award of a procedure request (the data folder is ALNEDEX_DATA)
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // args[0] is the company code and args[1] the request's unique identifier. With fewer
            // than two arguments this throws IndexOutOfRangeException.
            CyteNoRequestForQuotationParameter parameter = new CyteNoRequestForQuotationParameter();
            parameter.CompanyCode = args[0];
            parameter.RequestUniqueIdentifier = args[1];

            taoServiceRequest taoRequest = new CyteNoRequestForQuotation(parameter).CreateRequestMessage();

            Console.WriteLine("{0} {1} {2} {3}", taoRequest.application, taoRequest.businessName, taoRequest.operationName, taoRequest.type);
            Console.WriteLine(taoRequest.data);
        }
    }
}
