using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
	/// <summary>
	/// Базовый класс для классов с реквизитами Подписант с указанием ФИО и Иные сведения
	/// </summary>
	public abstract class AbstractSigner
	{
	}
}
