/*
 * Tracks one pending request: its operation code, a completion callback, a reply flag and the
 * parsed reply. DeserializePacket decrypts a reply string and picks the reply type from opt,
 * storing the result in iData. Reset restores defaults so an instance can be reused, and opt must
 * be set before deserializing.
 */
using System;

namespace NetData
{
    public class WaitPacket
    {
        public bool Responded;
        public OptCode opt;
        public iDataExtensible iData;
        public System.Action<DownloadResult, iDataExtensible> cb;

        public WaitPacket()
        {
            // Reuses Reset so a new instance starts in the same state as a recycled one.
            Reset();
        }

        public void Reset()
        {
            Responded = false;
            // Because the default is login, a packet whose opt is never set parses its reply as
            // login data.
            opt = OptCode.login;
            iData = null;
            cb = null;
        }

        /// <summary>加密数据解码并解析成Data对象</summary>
		public void DeserializePacket(string str)
        {
            // An empty reply skips decryption and leaves iData unchanged, which is null right
            // after Reset.
            if (str == string.Empty)
                return;
            string json = DES.DecryptDES(str);
            switch (opt)
            {
                case OptCode.login: iData = iDataExtensible.getDataObject<LoginS_C>(json); break;
                case OptCode.hb: iData = iDataExtensible.getDataObject<HeratBeatDataS_C>(json); break;
                case OptCode.cn: iData = iDataExtensible.getDataObject<ChangeNameS_C>(json); break;
                case OptCode.ga: iData = iDataExtensible.getDataObject<NoticeS_C>(json); break;
                // These six codes all share the upload reply type.
                case OptCode.uus:
                case OptCode.ucui:
                case OptCode.uaui:
                case OptCode.ucs:
                case OptCode.uas:
                case OptCode.ra:
                    iData = iDataExtensible.getDataObject<UploadInfoS_C>(json); break;
                case OptCode.gsi: iData = iDataExtensible.getDataObject<QueryRankListS_C>(json); break;
                case OptCode.gci: iData = iDataExtensible.getDataObject<QueryCollectRankListS_C>(json); break;
                case OptCode.gai: iData = iDataExtensible.getDataObject<QueryAreaRankListS_C>(json); break;
                case OptCode.gsd: iData = iDataExtensible.getDataObject<QuerySignInS_C>(json); break;
                case OptCode.gs: iData = iDataExtensible.getDataObject<SignInS_C>(json); break;
                // Any other code leaves iData as it was.
                default: break;
            }
        }

    }
}
