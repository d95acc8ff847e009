namespace Ru.TorvaTro.Nalog.Pdf
{
  /// <summary>
  /// Тип отображения квитанции на докумет в квитанции
  /// </summary>
  public enum BaseDocType
  {
    /// <summary>
    /// как в параметрах в запросе от абонента
    /// </summary>
    ParentDoc = 0,
    /// <summary>
    /// как обычный билет
    /// </summary>
    RegularTicket = 1,
    /// <summary>
    /// как в старых квитанциях на отказ
    /// </summary>
    RefuseSign = 2
  }
 
}
