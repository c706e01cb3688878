namespace EndClientManager
{
    public class EndClienSmsState
    {
    }
}
