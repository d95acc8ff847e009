/*
 * Looks up organization details through the profile's operator. The two-argument overload queries
 * the operator only when the organization id belongs to the local operator, and falls back to the
 * details supplied with the document otherwise or when the lookup fails.
 */
using Client.Models;
using System;

namespace Client {
    public class Roaming {
        IClientProfile clientProfile = null;
        string localOperatorId = null;

        public Roaming(IClientProfile clientProfile, string localOperatorId) {
            this.localOperatorId = localOperatorId;
            this.clientProfile = clientProfile;
        }

        public OrgModel GetOrgInfo(string orgId) {
            OrgModel orgModel = new OrgModel();
            try {
                // Any exception is swallowed, so a failed lookup returns an empty OrgModel.
                orgModel = clientProfile.Operator._GetOrgInfo(orgId);
            } catch { }
            return orgModel;
        }

        public OrgModel GetOrgInfo(string orgId, OrgModel docOrgInfo) {
            OrgModel orgModel = new OrgModel();

            // This call sits outside the try, so its ClientException reaches the caller.
            if (!IsOrgFromLocalOperator(localOperatorId, orgId))
                orgModel = docOrgInfo;
            else
                try {
                    orgModel = clientProfile.Operator._GetOrgInfo(orgId);
                } catch { orgModel = docOrgInfo; }
            return orgModel;
        }

        private bool IsOrgFromLocalOperator(string localOperatorId, string orgId) {
            if (string.IsNullOrEmpty(localOperatorId)) throw new ClientException("Передан пустой ID Вашего оператора");
            if (string.IsNullOrEmpty(orgId)) throw new ClientException("Передан пустой идертификатор организации");
            if (orgId.Length < 3) throw new ClientException("Передана неверная информация об организации");
            // A match needs the whole local id to equal the first three characters, e.g. "2ab"
            // matches "2AB123".
            return (string.Equals(orgId.Substring(0, 3), localOperatorId, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
