namespace BrimeNexDTO.BLL
{
    public class CreditCardTokenResponse
    {
    }
}
