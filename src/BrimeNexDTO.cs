namespace BrimeNexDTO
{
    public class ApiErrorLog
    {
    }

    public class ApiTraceLog
    {
    }

    public class AreaCode
    {
    }

    public class BizCategory
    {
    }

    public class Bundle
    {
    }

    public class BundleProduct
    {
    }

    public class BusinessCategory
    {
    }

    public class Call
    {
    }

    public class CallActionStatus
    {
    }

    public class CallDescription
    {
    }

    public class CallScript
    {
    }

    public class CallScriptTemplate
    {
    }

    public class CallsReport
    {
    }

    public class CallsReportIsNotClose
    {
    }

    public class City
    {
    }

    public class Company
    {
    }

    public class Contact
    {
    }

    public class ContactAvailability
    {
    }

    public class ContactMessagesQueue
    {
    }

    public class Customer
    {
    }

    public class CustomerDetectionCall
    {
    }

    public class CustomerDistribution
    {
    }

    public class CustomerDistributionByQuestion
    {
    }

    public class CustomerProduct
    {
    }

    public class Debit
    {
    }

    public class Department
    {
    }

    public class EasyRun_CustomerVipContact
    {
    }

    public class EmergencyContact
    {
    }

    public class EmergencyMessage
    {
    }

    public class MessagesQueue
    {
    }

    public class Product
    {
    }

    public class Question
    {
    }

    public class QuestionAnswer
    {
    }

    public class QuestionType
    {
    }

    public class RSReasonType
    {
    }

    public class ReasonsNoBilling
    {
    }

    public class ReasonsNoDistribution
    {
    }

    public class ReleaseReason
    {
    }

    public class Sheet
    {
    }

    public class SpecialCall
    {
    }

    public class SpecialCallsStatu
    {
    }

    public class User
    {
    }

    public class UsersAction
    {
    }

    public class Warning
    {
    }

    public class WebCustomer
    {
    }

    public class idxAnswer
    {
    }

    public class idxBank
    {
    }

    public class idxBankBranch
    {
    }

    public class idxQuestion
    {
    }

    public class lead
    {
    }

    public class sp_get_customerDescription_Result
    {
    }
}
