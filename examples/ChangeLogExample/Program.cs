using System;
using Ru.TorvaTro.SkuNet.Classes;

// Builds two versions of a counterparty record and prints the change log between them.
class Program
{
    static void Main()
    {
        var before = new Contragent { Id = 1, Inn = "7701000001", ShortName = "ООО Ромашка", FullName = "Общество с ограниченной ответственностью Ромашка", Timestamp = new byte[] { 1 } };
        var after = new Contragent { Id = 1, Inn = "7701000001", ShortName = "ООО Ромашка-М", FullName = null, Foreign = true, Timestamp = new byte[] { 2 } };
        Console.WriteLine("Совпадают: " + before.Compare(after));
        Console.Write(before.ChangesToString(after));
    }
}
