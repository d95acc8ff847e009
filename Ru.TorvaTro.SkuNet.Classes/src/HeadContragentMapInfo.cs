namespace Ru.TorvaTro.SkuNet.Classes
{
    //Головная организация
    public class HeadContragentMapInfo
    {
    }
}
