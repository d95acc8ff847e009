/*
 * Pairs an integer Barcode with a WithDocs flag for one pack.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class SecurePack
    {
        public Int32 Barcode { get; set; }
        public Boolean WithDocs { get; set; }
    }
}
