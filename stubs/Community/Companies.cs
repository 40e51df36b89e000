// Stand-in for the AlneDex Community service's companies contracts and WCF client (the server can't be had here):
// the client answers from CompanyDataContract.xml in the data folder.
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public class CompanyDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string VAT { get; set; }
        public string CountryOriginCode { get; set; }
        public ContactDataContract Contact { get; set; }
    }

    public class GetCompanyByCodeRequestMessage : RequestMessage
    {
        public GetCompanyByCodeRequestMessage(BusinessTransaction context) : base(context) { }

        public string Code { get; set; }
    }

    public class GetCompanyByCodeResponseMessage : ResponseMessage<CompanyDataContract> { }

    public class CompanyGetCompaniesByCodesRequestMessage : RequestMessage
    {
        public CompanyGetCompaniesByCodesRequestMessage(BusinessTransaction context) : base(context) { }

        public StringListDataRecord CompanyCodes { get; set; }
    }

    public class CompanyGetCompaniesByCodesResponseMessage : ResponseMessage<ListQueryResult<CompanyDataContract>> { }

    public class CompaniesServiceClient : IDisposable
    {
        public GetCompanyByCodeResponseMessage GetCompanyByCode(GetCompanyByCodeRequestMessage request)
        {
            GetCompanyByCodeResponseMessage response = new GetCompanyByCodeResponseMessage();
            response.QueryResult = CommunityStore.Load<CompanyDataContract>().Find(company => company.Code == request.Code);
            return response;
        }

        public CompanyGetCompaniesByCodesResponseMessage CompanyGetCompaniesByCodes(CompanyGetCompaniesByCodesRequestMessage request)
        {
            CompanyGetCompaniesByCodesResponseMessage response = new CompanyGetCompaniesByCodesResponseMessage();
            response.QueryResult = new ListQueryResult<CompanyDataContract>();
            response.QueryResult.Items = CommunityStore.Load<CompanyDataContract>().FindAll(company => request.CompanyCodes.Contains(company.Code));
            return response;
        }

        public void Dispose()
        {
        }
    }
}
