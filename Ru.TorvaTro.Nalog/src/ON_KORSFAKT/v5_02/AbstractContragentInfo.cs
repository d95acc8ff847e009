namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    using System.Xml.Serialization;

    /// ГрупповойРеквизит комплексный
    public abstract class AbstractContragentInfo {

    }
}
