using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// Базовый класс для классов с реквизитами АдрРФ и АдрИно
	/// </summary>
	public abstract class AbstractAddress
	{
	}
}
