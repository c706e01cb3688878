/*
 * Declares a WCF service contract: a large set of remote operations over questionnaires, users,
 * customers, departments, contacts, call scripts, warnings, calls, products, distribution lists,
 * messages, billing, leads, companies and logging. Every member except convertecimalTotime carries
 * OperationContract and SerializedExceptionExtensionAttribute, so each of them can be called
 * through a WCF channel. Arguments and results travel by value as BrimeNexDTO types, a few helper
 * types from the imported namespaces, primitives, or ADO.NET DataTable and DataSet objects. The
 * interface holds no state and requires no call order.
 */
using EndClientManager;
using HelperCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Messaging;
using System.Net.Http;
using System.Net.Mail;
using System.ServiceModel;

namespace DorvoFen
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so WCF takes the contract name from the interface
    /// name and uses its default namespace. Renaming the interface therefore changes the contract
    /// that existing client proxies were generated against.
    /// </summary>
    [ServiceContract]
    public interface ICBInternalService
    {

        /// <summary>
        /// By default WCF uses each method name as the operation name and SOAP action, and each
        /// parameter name as a message element. Renaming CallID or AAATest breaks callers built
        /// from the old metadata, even though the C# compiles cleanly.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool AAATest(int CallID);

        #region Questionnaire
        /// <summary>
        /// The idxAnswer argument is deserialized into a new object on the service side. Anything
        /// the implementation sets on ia, such as a generated key, does not reach the caller's
        /// instance; only the returned int comes back.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveIdxAnswer(BrimeNexDTO.idxAnswer ia);

        /// <summary>
        /// A null array and an empty array serialize differently, so the caller receives whichever
        /// one the implementation returns, and the two are not interchangeable on the client.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.idxAnswer[] GetAllAnswers(int lastID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.idxQuestion[] GetAllQuestions(int lastID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveIdxQuestion(BrimeNexDTO.idxQuestion iq);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.QuestionType[] GetAllQuestionTypes();

        /// <summary>
        /// IsOneWay is not set, so this void operation is still request-reply. The caller blocks
        /// until the implementation finishes and receives any fault it raises.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveQuestionType(BrimeNexDTO.QuestionType qt);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Question GetQuestionByIdWithidxQuestion(int id);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.QuestionAnswer GetAnswerByIdWithidxAnswer(int id);

        #endregion
        #region User
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveUser(BrimeNexDTO.User user);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.User GetSingleUserByUsernameAndPassword(string username, string password);

        /// <summary>
        /// The nullable companyID lets a caller send null instead of a number. This contract gives
        /// null no meaning of its own; the implementing class decides what it selects.
        /// List&lt;T&gt; results use the same collection data contract as arrays, so a proxy
        /// generated from metadata may expose them as arrays unless it is configured for List.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.User> GetAllUsers(int? companyID);

        /// <summary>
        /// All three identifiers are plain strings, and nothing in the contract restricts their
        /// length or format. The bool result is the only feedback the caller gets.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SetDeviceAndConnectionForUser(string username, string deviceId, string connectionId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.UsersAction[] GetAllUserActions();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveUserAction(BrimeNexDTO.UsersAction userA);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.User GetUserByUserID(int userId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.User GetUserByReshetCallUserID(string reshetCallUserId);
        #endregion

        #region Customer + Department + Warnings + Schedule 
        #region Customer

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerByTag(string Tag);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerByPhone(string Phone);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int GetCustomerPriority(int customerID);

        /// <summary>
        /// The result is a Customer, not a bool. A caller learns whether the phone exists from the
        /// returned object, and gets that record's data in the same reply.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer CheckIfCustomerPhoneAlreadyExist(string phone);
        /// <summary>
        /// WCF does not allow two operations with the same name in one contract. Variants such as
        /// SearchCustomer and SearchCustomerNotActive, which share a signature, are therefore told
        /// apart only by their method names.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Customer> SearchCustomer(int SearchCode, string SearchParameter);
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Customer> SearchCustomerNotActive(int SearchCode, string SearchParameter);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer CheckIfCustomerNameExist(string CustomerName);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer[] GetAllCustomers();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Customer> GetAllCustomersForDebits(int Month, int Year);

        /// <summary>
        /// This adds CustomerIDLast to the parameters of GetAllCustomersForDebits. Because the two
        /// are separate operations, a change to one signature leaves the other's wire format
        /// untouched.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Customer> GetAllCustomersForDebitsFull(int Month, int Year, int CustomerIDLast);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetSingleCustomerDetails(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetSingleCustomerDetailsNotActive(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetSubnumberIsactive(string SubscriberNum);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Department[] GetCustomersDetailsAndSetting_ByCustomerId(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerCallScripts_ByCustomerId(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Warning[] GetWarningsByCustomerId(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetWarnings(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerPayWay(int CustomerID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerProducts(int CustomerID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCustomer(BrimeNexDTO.Customer c);

        /// <summary>
        /// The default of null for CompanyID applies only to C# code that calls through this
        /// interface type. WSDL does not carry C# default values, so a proxy generated from
        /// metadata exposes CompanyID as an ordinary nullable parameter that the caller supplies.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.BLL.CreditCardTokenResponse GetCreditCardToken(string creditCardNumber, string creditCardExpiryDate, int? CompanyID = null);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int GetDistributionCount(int CustomerID);

        /// <summary>
        /// StartService is sent together with its DateTimeKind. A Local value is written with the
        /// sender's UTC offset and converted to the receiver's local time, so the clock reading can
        /// shift between hosts in different time zones.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetCustomersReturnService(int CustomerID, DateTime StartService, string SubscriberNum);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.AreaCode[] GetAreaCodes();



        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetCustomerDetailsAndCallScriptByDefault(int CustomerID, int DefaultDepartmentID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallScript[] GetCustomerScriptsByDepartmentID(int CustomerID, int DefaultDepartmentID);

        /// <summary>
        /// Every argument is serialized into one request: the full CurrentCustomer object graph,
        /// the id list and the report list. The message grows with the size of rpt and lstCallId
        /// and can exceed the binding's maximum received message size.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.MessagesQueue GenerateMessageQueueToFaxAndMail(int msgType, string sendTo, List<int> lstCallId, BrimeNexDTO.Customer CurrentCustomer, List<BrimeNexDTO.CallsReport> rpt);


        #endregion
        #region Emergency Contacts

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.ContactAvailability[] GetContactAvailability_ByContactId(int ContactID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Contact[] GetAvailableContacts_ByDepartmentID(int DepartmentId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveContact(BrimeNexDTO.Contact c);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Contact[] GetAvailableContacts_ToCustomer(int customerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Contact[] GetUnAvailableContacts_ToCustomer(int customerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Contact> GetAllContactsForDashBoard(int customerId, bool IsActiveNow);

        /// <summary>
        /// TemporaryAvailability is a bare int. Any encoding of availability states is defined
        /// outside this contract, and the caller must send a value the implementation accepts.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetContactsTemporaryAvailabilityForDashBoard(int ContactID, int TemporaryAvailability);


        #endregion
        #region form
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Sheet GetFormWithCallScriptByForm(int ID);

        #endregion
        #region Call_Script_Template

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool CheckIfCallScriptHaveCalls(int CallScriptID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallScript[] GetAllHistoryCallScriptsByFormID(int FormID);

        /// <summary>
        /// This operation sends the whole Sheet DTO. GetCallScriptByFormID below sends only an id,
        /// which gives a much smaller request when the caller already has the form's id.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallScript GetCallScriptByForm(BrimeNexDTO.Sheet f);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallScript GetCallScriptByFormID(int FormID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void ActiveCallscriptByCallScriptID(int csID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void DeleteCallScriptByFormID(int FormID);

        /// <summary>
        /// TypeAction is a free string alongside the CreateNewCallScript flag. Because the contract
        /// enumerates no values, a caller and the implementation must agree on the exact spelling
        /// of each action.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCallScriptNew(BrimeNexDTO.CallScript cs, bool CreateNewCallScript, string TypeAction, int CustomerID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallScriptTemplate GetCallScriptTemplate(int CsTemlateID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCallScriptTemplate(BrimeNexDTO.CallScriptTemplate cst);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CallScriptTemplate> GetAllGetCallScriptTemplate();


        #endregion
        #region Warning

        /// <summary>
        /// The whole array travels as one message and one call. The caller receives a single reply
        /// or a single fault for the batch, with no per-item result.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveMultiWarnings(BrimeNexDTO.Warning[] w);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void DeleteWarningByTypeAndID(int type, int id);

        #endregion
        #region Emergency Message

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.EmergencyMessage[] GetEmergencyProcedureByDepartmentID(int department);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveEmergncyProcedure(BrimeNexDTO.EmergencyMessage em);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool CheckIfEmergencyContactAlreadyExist(int departmentID, string EmergencyContactName);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveEmergncyContact(BrimeNexDTO.EmergencyContact emc);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Call[] GetEmergencyCallsInTreatment();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveDepartmentEmergencyMessages(BrimeNexDTO.EmergencyMessage[] EmArr);

        #endregion
        #region Department

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Department CheckIfDepartmentPhoneAlreadyExist(int CustomerID, string phone);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Contact[] GetDepartmentContacts(int CustomerId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Department GetDepartmentDetails(int DepartmentID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Department GetDepartmentFilesByDepartmentID(int DepartmentID);

        /// <summary>
        /// The returned Department is a separate deserialized copy. The caller's d is not updated
        /// in place, so the client must use the returned object to see any changes the
        /// implementation made.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Department SaveDepartmentFiles(BrimeNexDTO.Department d);

        #endregion
        #region Schedule Loading
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.ReleaseReason> GetReleaseReasons();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.RSReasonType> GetRSReasonTypes();
        #endregion

        #endregion
        #region Calls

        /// <summary>
        /// FromDateTime and ToDateTime cross the wire with their DateTimeKind. Mixing Utc and Local
        /// values across callers can move the range, for example by two hours between hosts whose
        /// offsets differ by two hours.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Call[] GetCallsByCustomer(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Call GetCallsByID(int CallID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCall(BrimeNexDTO.Call NewCall);

        /// <summary>
        /// SaveCall2 adds withSMS to SaveCall's parameter. Both remain separate operations, so a
        /// client can keep calling SaveCall unchanged.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCall2(BrimeNexDTO.Call NewCall, bool withSMS);

        /// <summary>
        /// CustomerCallsMessagesManager, like GeneralListItems and Dashbord further down, comes
        /// from a namespace outside BrimeNexDTO. It must still be serializable by WCF, or the
        /// operation fails when the reply is written.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        CustomerCallsMessagesManager[] GetCallsMessagesByDepartmentID(int DepartmentID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        CustomerCallsMessagesManager[] GetCallsMessagesByCustomerID(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        CustomerCallsMessagesManager[] GetCallsDescriptionByDepartmentID(int DepartmentID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        CustomerCallsMessagesManager[] GetCallsDescriptionByCustomerID(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        /// <summary>
        /// The XML arrives as an ordinary string, so it is escaped inside the message body. The
        /// contract does not check it against any schema; this also holds for the HTML and
        /// plain-string variants below.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetCallDescriptionToSMS(string xml);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetCallDescriptionToHtml(string xml);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetCallDescriptionToString(string xml);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void GenerateXmlStringToCallIsNotClose(int CallID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        CustomerCallsMessagesManager[] GetCallsDescriptionByCustomerIDForDashBoard(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        /// <summary>
        /// This takes no arguments and returns a list of items. Together with
        /// GetNotAvailabityTimeIntervals it supplies the ReasonID and TimeIntervalID values that
        /// SetContactAvailabilityFromMobile accepts.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        GeneralListItems[] GetNotAvailabityReasons();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        GeneralListItems[] GetNotAvailabityTimeIntervals();

        /// <summary>
        /// The ids passed here are plain ints. The contract does not check that ReasonID or
        /// TimeIntervalID appear in the lists returned by the two lookup operations above.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetContactAvailabilityFromMobile(int user_id, int ReasonID, int TimeIntervalID, bool IsAvailabity);

        /// <summary>
        /// GetCountFormsForDashBoard and GetCountCallsForDashBoard have identical parameters. Only
        /// the operation name selects which count is returned.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        Dashbord[] GetCountFormsForDashBoard(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        Dashbord[] GetCountCallsForDashBoard(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallActionStatus[] GetCallActionStatus();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.ReasonsNoDistribution[] GetReasonsNoDistribution();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.ReasonsNoBilling[] GetReasonsNoBilling();

        /// <summary>
        /// Each call sets IsDone for a single call id. Repeating the call with the same values
        /// sends the same request again, and the contract itself does not deduplicate it.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetCallsIsdone(int CallID, bool IsDone);

        #endregion
        #region Rating + Product + Customer Products

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Bundle[] GetAllBundles();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Bundle GetBundleByID(int BundleID);

        /// <summary>
        /// The method name is singular, but it takes a whole array, so several bundles are saved in
        /// one request. SaveProduct below follows the same shape.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveBundle(BrimeNexDTO.Bundle[] BundleArr);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Product[] GetAllProducts();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Product GetProductByID(int ProductID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveProduct(BrimeNexDTO.Product[] ProductsArr);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.BundleProduct[] GetBundleProductsByBundleID(int BundleID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveBundleProducts(BrimeNexDTO.BundleProduct[] BundleProd);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveCustomerProducts(BrimeNexDTO.CustomerProduct[] cp);

        /// <summary>
        /// DataValue is a single-precision float. Decimal amounts can round when stored this way;
        /// for example, 0.1f is held as about 0.100000001.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveCustomerProductsFromDashBoard(int CustomerID, int ProductID, float DataValue, int ProductDataType, DateTime StartDate);

        /// <summary>
        /// A DataTable result carries its own schema in the message. Its columns are not fixed by
        /// this contract, so a schema change on the service does not change the WSDL, and callers
        /// read the columns by name.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetCustomerProductFree(int CustomerID);

        /// <summary>
        /// The int result and the string type_action are the only signals the contract defines for
        /// this operation. Both free_start_date and free_end_date are subject to the same
        /// DateTimeKind conversion as other DateTime parameters.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SetCustomerProductFree(int free_product_id, int customer_product_id, DateTime free_start_date, DateTime free_end_date, string type_action, int free_type_id);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetCustomerProductFreeHistory(int CustomerID);

        #endregion
        #region CustomerDistribution

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CustomerDistribution GetDistributioByID(int DistributionID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveDistribution(BrimeNexDTO.CustomerDistribution CusDis);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CustomerDistribution> GetAllDistributionByCustomerID(int CutomerID);

        /// <summary>
        /// This operation returns an untyped table. Its counterpart SetMessagesEmailDistribution
        /// takes the title, body and active flag as separate arguments, not a table.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetMessagesEmailDistribution();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetMessagesEmailDistribution(string title, string body, bool is_active);

        #endregion
        #region Messages

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SendSMS_Call(BrimeNexDTO.CustomerDistribution[] To, BrimeNexDTO.Call CallMessage);

        /// <summary>
        /// This takes no arguments and returns only a bool. The caller waits until the
        /// implementation returns, so a long run can exceed the binding's send timeout, and the
        /// client then sees a timeout even if the work continues on the service.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool StartDistributionProccess();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool StartDistributionProccessForExel();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool StartDistributionProccessMonthly();

        #endregion
        #region Vip contacts

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Customer GetVipContactsByCustomerID(int CustomerID);

        /// <summary>
        /// There is no parameter, so the result is not filtered by customer.
        /// GetVipContactsByCustomerID above is the per-customer form.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.EasyRun_CustomerVipContact[] GetVipContactsAnswer();
        #endregion

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.sp_get_customerDescription_Result[] GetCustomerDescription();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.City[] GetCitys();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveCity(BrimeNexDTO.City c);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.BizCategory[] GetBizCategory();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.BusinessCategory[] GetBusinessCategory();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.idxBank[] GetBanks();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.idxBankBranch[] GetBankBranchs();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool GetIsWriteLogWPF();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.ContactMessagesQueue GetContacQueueMessageByID(int ContactMsgID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void UpdateContacMessageStatus(BrimeNexDTO.ContactMessagesQueue ContactMsgQueue);

        /// <summary>
        /// IsOnline travels as a separate flag beside the message DTO. SaveMultiMessage takes the
        /// same flag once for its whole list, so every message in one batch shares one IsOnline
        /// value.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveSingelMessage(BrimeNexDTO.MessagesQueue msg, bool IsOnline);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveMultiMessage(List<BrimeNexDTO.MessagesQueue> msgs, bool IsOnline);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveLead(BrimeNexDTO.lead NewLead);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.lead[] GetAllLeads();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.lead[] GetLeadsThatCompletedProcess();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.lead[] GetLeadsBetweenDates(DateTime fromDate, DateTime toDate);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SaveWebCustomer(BrimeNexDTO.WebCustomer NewWebCustomer);

        /// <summary>
        /// WebLogin returns an int, and WebLoginDeshBoars returns a GeneralListItems for the same
        /// two arguments. They are separate operations with separate replies.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int WebLogin(int Subscriber, string password);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        GeneralListItems WebLoginDeshBoars(int Subscriber, string password);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetCustomerLoginMessage(int CustomerID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CallsReport> GetCallReportByCustomerID(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        /// <summary>
        /// This is the array form of GetCallReportByCustomerID with LastID added. The two differ in
        /// name, collection type and parameter count, so each has its own wire format.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallsReport[] GetCallReportByCustomerIDAndLastCall(int CustomerID, DateTime FromDateTime, DateTime ToDateTime, int LastID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CallsReportIsNotClose> GetCallReportByCustomerIDIsNotClose(int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        /// <summary>
        /// listCalls is a single string, not a collection. Any list structure inside it must be
        /// encoded by the caller in the form the implementation parses.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetCallDetailsAdminForExel(string listCalls, int CustomerID, DateTime FromDateTime, DateTime ToDateTime);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetCallForExel(string listCalls, int CustomerID, DateTime FromDateTime, DateTime ToDateTime, int lastID);

        /// <summary>
        /// Both CustomerID and IsClose are nullable, so a caller can send null for either one.
        /// limitMinutes is a plain int and must always be supplied.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.CallsReport[] GetCallReportByCustomerIDAboveXXXMin(int? CustomerID, DateTime FromDateTime, DateTime ToDateTime, bool? IsClose, int limitMinutes);


        /// <summary>
        /// WCF matches SOAP actions ordinally, so setCharge and deleteCharge are called by these
        /// exact lowercase-first names. A client that uses SetCharge addresses a different action
        /// that does not exist in this contract.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void setCharge(int Month, int Year);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Debit> GetDebitsToMonthAndYear(int Month, int Year, int fromChargeNumber);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void deleteCharge(int Month, int Year);

        /// <summary>
        /// The whole debit list crosses the wire in one request and returns nothing. The caller
        /// learns of failure only through a fault.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveDebitAndTransferToAccount(List<BrimeNexDTO.Debit> debits);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveSpecialCall(BrimeNexDTO.SpecialCall scall);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SpecialCallProccess();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.SpecialCallsStatu> GetSpecialCall();

        /// <summary>
        /// getcalldesc and savecalldesc keep their lowercase spelling in the contract. Their
        /// operation names and actions are case-sensitive in the same way as setCharge.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CallDescription> getcalldesc();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void savecalldesc(BrimeNexDTO.CallDescription cd);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string AudioUrlProsses();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string DownLoadFileListen(int CustomerID, string FilePath);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DateTime GetServerDateTime();


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string CopyFileApps(string sourcePath, string destinPath);

        /// <summary>
        /// A DataSet can hold several related tables in one reply. Their number and shape are
        /// decided by the implementation, not by this contract.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataSet GetSmartPhoneDetails(int DistributionID);


        /// <summary>
        /// This operation takes nine positional parameters, with listDetails packed into a single
        /// string and type_action as a free string. Each parameter name is a message element, so
        /// renaming any of them breaks generated clients.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataSet SetSmartPhoneDetails(string type_action, string listDetails, int DistributionID, int user_id , string user_name , string user_first_name, string user_last_name,string user_password ,int ContactID);
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DataTable GetContactForMobile(int CustomerID);
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int SetContact(int DepartmentID, string FirsName, string LastName, string Phone, string Cellular, string Fax, string Job, string Email);

        /// <summary>
        /// This method has no OperationContract, so WCF leaves it out of the service description.
        /// No client can call it through a channel; it can be reached only by code holding the
        /// implementing object directly.
        /// </summary>
        void convertecimalTotime();


        
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetConnectionString();

       
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetMessageQueueSystemType();

        /// <summary>
        /// This returns a bool for one call id. GenerateXmlStringToCallIsNotClose above takes the
        /// same argument but returns nothing.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool GenerateXmlStringToCallTest(int CallID);


        /// <summary>
        /// Test whether or not End Client may receive SMS
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        EndClienSmsState IsEndClientSmsDefined(int customerId, int formId);

        /// <summary>
        /// Message view from database
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetEndClientSmsViewMessageByID(int callId);

        /// <summary>
        /// Unlike GetEndClientSmsViewMessageByID, which takes only an id, this sends the whole Call
        /// DTO. Values the client has changed on call are therefore visible to the service.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetEndClientSmsViewMessageByID2(BrimeNexDTO.Call call);


        /// <summary>
        /// GetCallsByID2 has the same signature as GetCallsByID. Only its distinct name keeps it a
        /// separate operation in the contract.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Call GetCallsByID2(int CallID);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetEndClientPhone(BrimeNexDTO.Call call);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int[] GetQuestIdArrayOfEndClientSmsDefined(int formId);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool DeleteSmsEndClientService(int customerId);


        /// <summary>
        /// Nine scalar arguments are sent instead of one DTO. Adding or removing an argument
        /// changes the message and requires clients to regenerate their proxies.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SetNoSmsEndClientLogInfo(
                                        int MessageID, 
                                        int CallID, 
                                        int CustomerID, 
                                        int FormID, 
                                        string Phone, 
                                        string Message, 
                                        int Status, 
                                        int ResultCode, 
                                        string ErrorMessage);

        /// <summary>
        /// The nullable return lets the implementation answer null. The client receives null rather
        /// than 0, so a caller must check HasValue before using the id.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int? GetOpenTimeEntry2User(int userID);

        /// <summary>
        /// The nullable tag can be sent as null. isOut picks the direction of the entry;
        /// SetBreakHours2User below follows the same shape with onBreak.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SetHoursReporting2User(int userId, int? meckanoWorkerTag, bool isOut, string userName);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool SetBreakHours2User(int userID, int? meckanoWorkerTag, bool onBreak, string userName);


        /// <summary>
        /// This is also a nullable result, so null and a real time arrive as different values. No
        /// entry is therefore never confused with DateTime.MinValue.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        DateTime? GetTimeEntry2User(int userID);

        /// <summary>
        /// Logging is still request-reply. A client that writes to this log waits for the reply,
        /// and a fault raised while saving reaches that client.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveErrorLog(BrimeNexDTO.ApiErrorLog errorLog);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SaveTraceLog(BrimeNexDTO.ApiTraceLog traceLog);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        void SetCustomerDetectionCalls(int CallID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CustomerDetectionCall> GetEndClientDetectionDetails(int customerID, string phoneNumber);


        
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CustomerDistributionByQuestion> GetListCustomerDistributionByQuestion(int customerID);

        /// <summary>
        /// The returned list is a new deserialized collection. The caller's
        /// distributionByQuestionList is not changed, so any values the implementation assigns
        /// appear only in the result.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.CustomerDistributionByQuestion> SaveCustomerDistributionByQuestion(List<BrimeNexDTO.CustomerDistributionByQuestion> distributionByQuestionList, int customerID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool DeleteCustomerDistributionByQuestion(int customerId);

        /// <summary>
        /// GetCompanies and GetCompaniesList return the same element type as an array and as a
        /// List. They remain two operations with separate names.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Company[] GetCompanies();

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        BrimeNexDTO.Company GetCompanyDetails(int companyID);

        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        List<BrimeNexDTO.Company> GetCompaniesList();


        /// <summary>
        /// The nullable result lets null come back as null. The caller must tell it apart from a
        /// real company id before using the value.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        int? GetCompanyID2Customer(int customerID);


        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        string GetAPIUrl(int callId);

        /// <summary>
        /// The bool combines formID and customerID in one check. GetAPIUrl above is keyed by a call
        /// id instead.
        /// </summary>
        [OperationContract]
        [SerializedExceptionExtensionAttribute]
        bool IsExistsApiDistribution(int formID, int customerID);
    }
}
