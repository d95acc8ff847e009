namespace Ru.TorvaTro.SkuNet.Classes
{
    //Подписант акта
    public class ActSigner
    {
    }
}
