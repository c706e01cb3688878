namespace DorvoFen
{
    public class CustomerCallsMessagesManager
    {
    }

    public class Dashbord
    {
    }
}
