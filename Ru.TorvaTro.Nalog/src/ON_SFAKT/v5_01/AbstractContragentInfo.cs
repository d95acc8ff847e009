using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// Базовый класс для классов с реквизитами ФЛ, НП и ЮЛ
	/// </summary>
	public abstract class AbstractContragentInfo
	{
	}
}
