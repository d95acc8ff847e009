/*
 * Kinds of notice that GetUType derives from the receipt file-name prefix.
 */
namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
  public enum UvutochType
  {
    Utoch,
    Refuse_Annul,
    Refuse_Sign
  }
}
