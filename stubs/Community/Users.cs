// Stand-in for the AlneDex Community service's users contracts and WCF client (the server can't be had here):
// the client answers from UserDataContract.xml in the data folder.
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Users
{
    public class UserDataContract
    {
        public string Code { get; set; }
        public string CompleteName { get; set; }
        public ContactDataContract Contact { get; set; }
    }

    public class UserGetUsersByCodeRequestMessage : RequestMessage
    {
        public UserGetUsersByCodeRequestMessage(BusinessTransaction context) : base(context) { }

        public StringListDataRecord UserCodes { get; set; }
    }

    public class UserGetUsersByCodeResponseMessage : ResponseMessage<ListQueryResult<UserDataContract>> { }

    public class UsersServiceClient : IDisposable
    {
        public UserGetUsersByCodeResponseMessage UserGetUsersByCode(UserGetUsersByCodeRequestMessage request)
        {
            UserGetUsersByCodeResponseMessage response = new UserGetUsersByCodeResponseMessage();
            response.QueryResult = new ListQueryResult<UserDataContract>();
            response.QueryResult.Items = CommunityStore.Load<UserDataContract>().FindAll(user => request.UserCodes.Contains(user.Code));
            return response;
        }

        public void Dispose()
        {
        }
    }
}
