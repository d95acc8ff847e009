using System;

namespace Client.Classes
{
    /// <summary>
    /// Сведения для титула покупателя, хранятся в Settings.PokInfo в виде XML
    /// </summary>
    [Serializable]
    public class POKInfo
    {
    }
}
