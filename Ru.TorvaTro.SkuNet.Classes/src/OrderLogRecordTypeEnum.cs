/*
 * Kinds of order log records; None is zero, the default value.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public enum OrderLogRecordTypeEnum
    {
        None = 0,
        ChangeStatus = 1,
        RollBack = 2,
        Comment = 3,
        Note = 4
    }
}
