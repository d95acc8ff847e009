using System;
using System.IO;
using Ru.TorvaTro.Nalog.DP_AKTPRM;
using Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 005 formats of acts, TORG-12 and the others: each root reads a hand-written document of its
    /// format (windows-1251, tests/data/005act) and writes it back unchanged.
    /// </summary>
    public class Nalog005ActTorgTests
    {
        static byte[] Data(string name) =>
            File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005act", name));

        /// <summary>Reads the file, writes it, reads that back and checks a second write gives the same bytes.</summary>
        static T RoundTrip<T>(string name)
        {
            byte[] written = Util.SerializeToByteArray(Util.DeserializeXmlToClass<T>(Data(name)));
            T back = Util.DeserializeXmlToClass<T>(written);
            Assert.Equal(written, Util.SerializeToByteArray(back));
            return back;
        }

        [Fact]
        public void ExecutorActReadsAndWritesBack()
        {
            var act = RoundTrip<DP_IAKTPRM_v5_01>("DP_IAKTPRM.xml");
            var info = act.Document.AktInfo;
            Assert.Equal("17", info.Number);
            Assert.Equal("15.01.2024", info.Date);
            var company = Assert.IsType<CompanyInfo>(info.Executor.IdenficicationInfo.ContragentInfo);
            Assert.Equal("ООО «Ромашка»", company.OrgName);
            Assert.Equal("770101001", company.Kpp);
            Assert.Equal("Москва", info.Executor.Address.AddressRu.City);
            Assert.Equal("044525000", info.Executor.BankDetail.BankInfo.Bic);
            Assert.Equal("1200.00", info.WorkInfo[0].CostWithVAT);
            Assert.Equal("Монтаж", info.WorkInfo[0].Work[0].Name);
            Assert.Equal("Директор", info.HandOver.ExecutorSignature.Title);
            Assert.Equal("Иванов", Assert.IsType<SignerUL>(act.Document.Signer.Item).PersonName.FamilyName);
        }

        [Fact]
        public void CustomerActReadsAndWritesBack()
        {
            var act = RoundTrip<DP_ZAKTPRM_v5_01>("DP_ZAKTPRM.xml");
            var info = act.Document.AktInfo;
            Assert.Equal("DP_IAKTPRM_2AE1_2AE2_20240115_1", info.AktFileId.FileId);
            Assert.Equal("17", info.AktNumber.Number);
            Assert.Equal("Главный инженер", info.Acceptor.AcceptorSignature.Title);
            Assert.Equal("Пётр", info.Acceptor.AcceptorSignature.PersonName.Name);
            Assert.Equal("770100000003", Assert.IsType<SignerIP>(act.Document.Signer.Item).Inn);
        }
    }
}
