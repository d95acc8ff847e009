using System.IO;
using Ru.TorvaTro.Nalog;

namespace Client.Classes
{
    public static class NalogAction
    {
        /// <summary>
        /// Разбирает имя файла обмена (с расширением или без) на части R_T_A_O_GGGGMMDD_N
        /// </summary>
        public static FileNameStruct ParseFileName(string fileName)
        {
            return new FileNameStruct(Path.GetFileNameWithoutExtension(fileName));
        }
    }
}
