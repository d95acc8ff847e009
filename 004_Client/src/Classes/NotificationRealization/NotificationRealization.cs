namespace Client.Classes.NotificationRealization
{
    public class IZPOL_1_02 : BaseIZVPOL
    {
        public IZPOL_1_02(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class IZPOL_1_03 : BaseIZVPOL
    {
        public IZPOL_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class PDOTPR_1_03 : BasePDOTPR
    {
        public PDOTPR_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class PDPOL_1_03 : BasePDPOL
    {
        public PDPOL_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class PRANNUL_1_01 : BasePRANNUL
    {
        public PRANNUL_1_01(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class UVUTOCH_1_02 : BaseUVUTOCH
    {
        public UVUTOCH_1_02(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class UVUTOCH_1_03 : BaseUVUTOCH
    {
        public UVUTOCH_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }

    public class ERROR_1_01 : BaseError
    {
        public ERROR_1_01(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }
    }
}
