/*
 * Tests the library's domain classes. Compare and ChangesToString treat equal contragents as
 * unchanged and list each changed field in Russian, and a record without a Timestamp differs from
 * one that has it. The permission, file and region lookups return a match, or null when there is
 * none.
 */
using System;
using Ru.TorvaTro.SkuNet.Classes;
using Ru.TorvaTro.SkuNet.Classes.Classification;
using Xunit;

namespace Tests.Libraries
{
    public class SkuNetClassesTests
    {
        /// <summary>
        /// Each call builds a new object with the same field values and a one-byte Timestamp, so
        /// two calls give equal but separate records.
        /// </summary>
        static Contragent Make() => new Contragent { Id = 1, Inn = "7701000001", ShortName = "Ромашка", Timestamp = new byte[] { 1 } };

        [Fact]
        public void ContragentChangeLogListsEachChangedField()
        {
            var before = Make();
            var after = Make();
            // Two records built by Make compare equal, and their change log is the empty string
            // rather than null.
            Assert.True(before.Compare(after));
            Assert.Equal("", before.ChangesToString(after));

            // Three kinds of change are made at once: a string replaced, a string set to null and
            // a flag switched on.
            after.Inn = "7701000002";
            after.ShortName = null;
            after.Deleted = true;
            Assert.False(before.Compare(after));
            string log = before.ChangesToString(after);
            Assert.Contains("Изменён ИНН. Было \"7701000001\" стало \"7701000002\"", log);
            // A null name is printed as НЕ УКАЗАНО in the log, not as an empty quoted value.
            Assert.Contains("Изменено СОКРАЩЕННОЕ НАИМЕНОВАНИЕ. Было \"Ромашка\" стало \"НЕ УКАЗАНО\"", log);
            // The flag is printed through its .NET text, False and True, not translated.
            Assert.Contains("Изменено поле \"УДАЛЁН\". Было \"False\" стало \"True\"", log);

            // A record built anew has no row version yet, so it differs from the stored one.
            Assert.False(new Contragent { Id = 1, Inn = "7701000001", ShortName = "Ромашка" }.Compare(Make()));
            var country = new Country { Code = "643" };
            // Country and city are equal and the country is one shared instance, yet only the
            // second Address has a Timestamp, and Compare still reports a difference.
            Assert.False(new Address { Country = country, City = "Москва" }.Compare(new Address { Country = country, City = "Москва", Timestamp = new byte[] { 1 } }));
        }

        [Fact]
        public void LookupsFindPermissionsFilesAndRegions()
        {
            var permissions = new OperatorPermissionCollection();
            permissions.Add(new OperatorPermission { Id = (int)OperatorPermissionEnum.Admin });
            Assert.True(permissions.HasPermission(OperatorPermissionEnum.Admin));
            Assert.False(permissions.HasPermission(OperatorPermissionEnum.ChangePriority));

            var files = new SkuFileCollection();
            files.Add(new SkuFile { Id = 3, Type = SkuFileType.Letter });
            files.Add(new SkuFile { Id = 7, Type = SkuFileType.Letter });
            files.Add(new SkuFile { Id = 9, Type = SkuFileType.Other });
            // Two files share the Letter type, and the expected result is the later one, Id 7, not
            // Id 3.
            Assert.Equal(7, files.GetFileByType(SkuFileType.Letter).Id);
            // A type held by no file gives null instead of throwing.
            Assert.Null(files.GetFileByType(SkuFileType.GuaranteeLetter));

            var regions = new RussianFederationSubjects();
            Assert.Equal("г. Москва", regions.GetRegionName("77"));
            // A code with no region also gives null, so callers must check before using the name.
            Assert.Null(regions.GetRegionName("00"));
        }
    }
}
