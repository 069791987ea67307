/*
 * Ten response types that add no members, so their JSON properties land in the inherited data
 * dictionary; the tests expect code gsi to yield QueryRankListS_C.
 */
namespace NetData
{
    public class LoginS_C : iDataExtensible { }
    public class HeratBeatDataS_C : iDataExtensible { }
    public class ChangeNameS_C : iDataExtensible { }
    public class NoticeS_C : iDataExtensible { }
    public class UploadInfoS_C : iDataExtensible { }
    public class QueryRankListS_C : iDataExtensible { }
    public class QueryCollectRankListS_C : iDataExtensible { }
    public class QueryAreaRankListS_C : iDataExtensible { }
    public class QuerySignInS_C : iDataExtensible { }
    public class SignInS_C : iDataExtensible { }
}
