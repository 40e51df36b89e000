/*
 * Builds the outbound request for the award-confirmation operation. CreateRequestMessage loads
 * four things into instance fields: the procedure request by unique identifier, the buyer company,
 * the users of the request's approval workflow, and the companies of the interested suppliers for
 * the buyer dossier. CreateRequestObject and its helpers then read those fields to build the
 * payload: awardees, bidders, a base-price report and an optional date. The payload is wrapped in
 * ExternalServices, serialized to XML and placed in a taoServiceRequest with fixed header values.
 * The private builders rely on fields that only CreateRequestMessage sets, so it must run first,
 * and each call reloads them.
 */
using System;
using System.Collections.Generic;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Workflow;
using AlneDex.ExternalIntegration.RenveLin.Models;
using AlneDex.ReferenceData.Entities.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Services.Community.Contracts.Common;
using System.Text;

namespace AlneDex.ExternalIntegration.RenveLin.Integrations
{
    #region Parameter class
    /// <summary>
    /// Holds the values of parameters to use in the CyteNoRequestForQuotation Integration
    /// </summary>
    public class CyteNoRequestForQuotationParameter
    {
        /// <summary>
        /// Code of the buyer company. If it is null or empty, no company is loaded and the awardee
        /// list comes out empty.
        /// </summary>
        public string CompanyCode;
        /// <summary>
        /// Unique identifier of the procedure request. It selects the request, and through it the
        /// workflow users and the dossier code sent as CodigoExpediente.
        /// </summary>
        public string RequestUniqueIdentifier;
    }
    #endregion

    public class CyteNoRequestForQuotation
    {
        #region Auxiliary fields

        //Will use the same namespace as the response because when calling the web method the server is checking for this namespace on the request XML
        public const string TAO_DEFAULT_NAMESPACE = "http://dto.external.example";
        /// <summary>
        /// These three values are copied unchanged into the taoServiceRequest header. The business
        /// content travels separately in its data field.
        /// </summary>
        private const string APPLICATION = "BUROWEB";
        private const string BUSINESS_NAME = "PublicExternalServices";
        private const string OPERATION_NAME = "confirmacionAdjudicacion";

        #endregion

        #region Fields

        /// <summary>
        /// Set by CreateRequestMessage and read by CreateRequestObject, CreateInformeValoracion and
        /// RetrieveRequestWorkflowUsers.
        /// </summary>
        private ProcedureRequest request;

        // buyer
        private CompanyDataContract buyerCompany;
        /// <summary>
        /// Null when the workflow has no users. CreateBuyerList then falls back to a single entry
        /// for the company itself.
        /// </summary>
        private IList<UserDataContract> buyerUsers;

        // interested suppliers
        IList<CompanyDataContract> interestedSupplierCompanies;

        #endregion

        #region Init & management methods

        private CyteNoRequestForQuotationParameter parameters;

        /// <summary>
        /// Only stores the parameters. No lookup happens until CreateRequestMessage is called.
        /// </summary>
        public CyteNoRequestForQuotation(CyteNoRequestForQuotationParameter parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        //Serializes request object that will be sent to T-Systems
        #region Serialization Methods

        public taoServiceRequest CreateRequestMessage()
        {
            // The request must be loaded first, because RetrieveRequestWorkflowUsers reads
            // this.request and the supplier lookup reads its dossier identifier. Both steps need a
            // non-null result here.
            request = ProcedureRequest.Repository.GetProcedureRequestByUniqueIdentifier(parameters.RequestUniqueIdentifier);
            buyerCompany = RetrieveCompany(parameters.CompanyCode);
            buyerUsers = RetrieveRequestWorkflowUsers();
            interestedSupplierCompanies = RetrieveInterestedSuppliers(request.BuyerDossierUniqueIdentifier);

            ExternalServices externalServices = new ExternalServices();
            externalServices.ConfirmacionAdjudicacion = new ExternalServicesConfirmacionAdjudicacion();
            externalServices.ConfirmacionAdjudicacion.ConfirmacionAdjudicacionRequest = this.CreateRequestObject();

            // The payload is written without an XML declaration, indented, as UTF-8, with
            // duplicate namespace declarations dropped and newline characters left as they are.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = UTF8Encoding.UTF8;
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.NamespaceHandling = NamespaceHandling.OmitDuplicates;
            settings.NewLineHandling = NewLineHandling.None;

            taoServiceRequest taoRequest = new taoServiceRequest();
            taoRequest.application = APPLICATION;
            taoRequest.businessName = BUSINESS_NAME;
            taoRequest.operationName = OPERATION_NAME;
            // The model classes declare the same namespace as TAO_DEFAULT_NAMESPACE, so the
            // serialized ExternalServices element and its children share it.
            taoRequest.data = XmlHelper.SerializeEntityToXML<ExternalServices>(externalServices, TAO_DEFAULT_NAMESPACE, settings);
            taoRequest.type = "JAXB";

            return taoRequest;
        }

        /// <summary>
        /// Adjudicatarios and Licitadores are never null here, because both builders always return
        /// a new list, possibly empty. Their XmlElement attributes make each item a repeated
        /// element rather than a wrapped array.
        /// </summary>
        private tConfirmaAdjudicaRequest CreateRequestObject()
        {
            tConfirmaAdjudicaRequest requestObject = new tConfirmaAdjudicaRequest();
            requestObject.CodigoExpediente = this.request.UniqueIdentifier;
            requestObject.Adjudicatarios = this.CreateBuyerList();
            requestObject.Licitadores = this.CreateInterestedSuppliersList();
            requestObject.InformeValoracion = this.CreateInformeValoracion();

            // FechaActuacion stays null when there is no deadline, and XmlSerializer then leaves
            // the element out.
            if (request.DeadlineForContractSubscription != null)
            {
                // Day and month are zero-padded, the year has four digits, and '/' in a custom
                // format is replaced by the current culture's date separator.
                requestObject.FechaActuacion = request.DeadlineForContractSubscription.Value.ToString("dd/MM/yyyy");
            }

            return requestObject;
        }

        /// <summary>
        /// Encodes the base price as the valuation report. A missing price becomes the type's
        /// default, zero. The invariant culture gives '.' as the decimal mark, so 1500.5 becomes
        /// "1500.5", six UTF-8 bytes, serialized as base64Binary "MTUwMC41".
        /// </summary>
        private byte[] CreateInformeValoracion()
        {
            string basePrice = request.BasePrice.GetValueOrDefault().ToString(CommonCultureHelper.Invariant);
            return UTF8Encoding.UTF8.GetBytes(basePrice);
        }

        /// <summary>
        /// With no buyer company, the list is empty. With workflow users, each user becomes one
        /// natural-person awardee carrying the company's VAT, so three users give three awardees.
        /// Without users, the company itself becomes one legal-person awardee.
        /// </summary>
        private List<tAdjudicatario> CreateBuyerList()
        {
            List<tAdjudicatario> adjudicatariosList = new List<tAdjudicatario>();
            if (buyerCompany != null)
            {
                if (buyerUsers != null && buyerUsers.Count > 0)
                {
                    foreach (UserDataContract buyerUser in buyerUsers)
                    {
                        tPersonaExp persona = this.CreatePerson(buyerUser, buyerCompany);
                        adjudicatariosList.Add(new tAdjudicatario { Adjudicatario = persona });
                    }
                }
                else
                {
                    tPersonaExp persona = this.CreatePerson(buyerCompany);
                    adjudicatariosList.Add(new tAdjudicatario { Adjudicatario = persona });
                }
            }
            return adjudicatariosList;
        }

        /// <summary>
        /// One bidder per company returned by RetrieveInterestedSuppliers. A null or empty result
        /// gives an empty list.
        /// </summary>
        private List<tLicitador> CreateInterestedSuppliersList()
        {
            List<tLicitador> licitadorList = new List<tLicitador>();
            if (interestedSupplierCompanies != null && interestedSupplierCompanies.Count > 0)
            {
                foreach (CompanyDataContract supplier in interestedSupplierCompanies)
                {
                    tPersonaExp persona = this.CreatePerson(supplier);
                    licitadorList.Add(new tLicitador { Licitador = persona });
                }
            }
            return licitadorList;
        }

        /// <summary>
        /// Legal-person entry: both FULLNAME and CIANAME take the company name, while the family
        /// and second names and the control digit stay empty. company.Contact must not be null,
        /// because CreateAddress reads its members directly.
        /// </summary>
        private tPersonaExp CreatePerson(CompanyDataContract company)
        {
            tPersonaExp person = new tPersonaExp();
            person.VATACRONYM = company.CountryOriginCode;
            person.IDNUMBER = company.VAT;
            person.CTRLDIGIT = "";
            person.FULLNAME = company.Name;
            person.FAMILYNAME = String.Empty;
            person.SECONDNAME = String.Empty;
            person.CIANAME = company.Name;
            person.PERSONTYPE = "Jurídica";
            person.ADDRESSES = this.CreateAddress(company.Contact);
            person.ONLYAGENT = Boolean.FalseString;

            return person;
        }

        /// <summary>
        /// Natural-person entry: the identity number and country code come from the company, not
        /// the user, while the full name and address come from the user.
        /// </summary>
        private tPersonaExp CreatePerson(UserDataContract user, CompanyDataContract company)
        {
            tPersonaExp person = new tPersonaExp();
            person.VATACRONYM = company.CountryOriginCode;
            person.IDNUMBER = company.VAT;
            person.CTRLDIGIT = "";
            person.FULLNAME = user.CompleteName;
            person.FAMILYNAME = String.Empty;
            person.SECONDNAME = String.Empty;
            person.CIANAME = company.Name;
            person.PERSONTYPE = "Física";
            person.ADDRESSES = this.CreateAddress(user.Contact);
            person.ONLYAGENT = Boolean.FalseString;

            return person;
        }

        /// <summary>
        /// The contact must be non-null, since its street and zip code are read directly. Country,
        /// municipality and province names are null when the location chain has no entry at that
        /// level.
        /// </summary>
        private tAdress CreateAddress(ContactDataContract contact)
        {
            tAdress address;

            LocationRefData country;
            LocationRefData city;
            LocationRefData province;

            this.RetrieveContactLocation(contact, out country, out city, out province);

            address = new tAdress();
            address.ACRONYM = "Calhe";
            address.STNAME = contact.StreetAddress;
            address.ZIPCODE = contact.ZipCode;
            address.INDKM = "0";
            address.CNTRYNAME = country?.Description;
            address.MUNNAME = city?.Description;
            address.PROVNAME = province?.Description;

            return address;
        }


        #endregion
        #region Automation methods

        /// <summary>
        /// Starts from the location keyed by the contact's country code, version and norm, then
        /// walks ParentLocation up to the root, sorting entries by Level: 1 is country, 2 is city,
        /// 3 is province. Other levels are ignored. For a chain of level 3 then 2 then 1, all three
        /// outputs are filled. If a level repeats, the one nearer the root wins, because it is
        /// assigned last.
        /// </summary>
        private void RetrieveContactLocation(ContactDataContract contact,
                                                out LocationRefData country,
                                                out LocationRefData city,
                                                out LocationRefData province)
        {
            country = null;
            city = null;
            province = null;

            LocationRefData currentLocation = LocationRefDataCache.Instance.Get(contact.CountryCode,
                                                                                    contact.CountryVersion,
                                                                                    contact.CountryNorm);
            while (currentLocation != null)
            {
                if (currentLocation.Level == 1)
                {
                    country = currentLocation;
                }
                else if (currentLocation.Level == 2)
                {
                    city = currentLocation;
                }
                else if (currentLocation.Level == 3)
                {
                    province = currentLocation;
                }

                currentLocation = currentLocation.ParentLocation;
            }
        }

        #endregion

        #region Retrieval methods

        /// <summary>
        /// The local variable named parameters hides the class field of the same name inside this
        /// method. Codes are added with Add rather than AddIfNew, so repeated supplier codes are
        /// passed to the service as they are. The method returns null when the dossier has no
        /// interested suppliers.
        /// </summary>
        private IList<CompanyDataContract> RetrieveInterestedSuppliers(string buyerDossierUID)
        {
            GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParameters parameters = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParameters();
            parameters.DossierUniqueIdentifier = buyerDossierUID;
            StringListDataRecord interestedSuppliersCodes = new StringListDataRecord();
            IList<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet> interestedSuppliersPPIs = RelatedPPI.Repository.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(parameters);

            IList<CompanyDataContract> interestedSupplierCompanies = null;

            if (interestedSuppliersPPIs != null && interestedSuppliersPPIs.Count > 0)
            {
                foreach (GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSet interestedSuppliersPPI in interestedSuppliersPPIs)
                {
                    interestedSuppliersCodes.Add(interestedSuppliersPPI.InterestedCompanyCode);
                }

                interestedSupplierCompanies = this.RetrieveCompanies(interestedSuppliersCodes);
            }

            return interestedSupplierCompanies;
        }

        /// <summary>
        /// A null or empty code returns null without calling the service. The client is disposed by
        /// the using block before the response is read.
        /// </summary>
        private CompanyDataContract RetrieveCompany(string companyCode)
        {
            CompanyDataContract company = null;

            if (!string.IsNullOrEmpty(companyCode))
            {
                GetCompanyByCodeResponseMessage response;
                using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
                {
                    GetCompanyByCodeRequestMessage request = new GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext);
                    request.Code = companyCode;

                    response = serviceClient.GetCompanyByCode(request);
                }

                company = response.QueryResult;
            }

            return company;
        }

        /// <summary>
        /// Returns null when there are no codes or the service finds none; otherwise it returns the
        /// Items of the result.
        /// </summary>
        private IList<CompanyDataContract> RetrieveCompanies(StringListDataRecord companyCodes)
        {
            IList<CompanyDataContract> companies = null;

            if (companyCodes != null && companyCodes.Count > 0)
            {
                CompanyGetCompaniesByCodesResponseMessage response;
                using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
                {
                    CompanyGetCompaniesByCodesRequestMessage request = new CompanyGetCompaniesByCodesRequestMessage(BusinessTransaction.CurrentContext);
                    request.CompanyCodes = companyCodes;

                    response = serviceClient.CompanyGetCompaniesByCodes(request);
                }

                if (response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    companies = response.QueryResult.Items;
                }
            }

            return companies;
        }

        /// <summary>
        /// AddIfNew removes repeated user codes, so approval rows with codes A, B, A ask for users
        /// [A, B] only. The method returns null when the workflow has no users.
        /// </summary>
        private IList<UserDataContract> RetrieveRequestWorkflowUsers()
        {
            IList<UserDataContract> workflowUsers = null;

            IList<GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet> approvalUsers =
                ApprovalWorkflow.Repository.GetUsersFromApprovalWorkflowByRequestUniqueIdentifier(request.UniqueIdentifier);

            if (approvalUsers != null && approvalUsers.Count > 0)
            {
                StringListDataRecord userCodes = new StringListDataRecord();

                foreach (GetUsersFromApprovalWorkflowByRequestUniqueIdentifierQueryResultSet approvalUser in approvalUsers)
                {
                    userCodes.AddIfNew(approvalUser.UserCode);
                }

                workflowUsers = this.RetrieveUsers(userCodes);
            }

            return workflowUsers;
        }

        /// <summary>
        /// Returns null for a null or empty code list. Otherwise it reads QueryResult.Items
        /// directly, so it expects the service to return a non-null QueryResult.
        /// </summary>
        private IList<UserDataContract> RetrieveUsers(StringListDataRecord userCodes)
        {
            IList<UserDataContract> users = null;

            if (userCodes != null && userCodes.Count > 0)
            {
                UserGetUsersByCodeResponseMessage response;
                using (UsersServiceClient serviceClient = new UsersServiceClient())
                {
                    UserGetUsersByCodeRequestMessage request = new UserGetUsersByCodeRequestMessage(BusinessTransaction.CurrentContext);
                    request.UserCodes = userCodes;

                    response = serviceClient.UserGetUsersByCode(request);
                }

                users = response.QueryResult.Items;
            }

            return users;
        }

        #endregion
    }
}
