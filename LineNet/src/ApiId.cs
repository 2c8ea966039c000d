/*
 * Protocol numbers written into request headers; a reply is matched by the same number.
 */
namespace LineNet
{
    public class ApiId
    {
        // 2连代码
        public const int LOGIN = 0x3EA;

        public const int LINE2_AUTO_RUN = 0x578;
        public const int LINE2_MEAL_HISTORY = 0x579;
        public const int LINE2_EXT = 0x57a;
        public const int LINE2_LOG = 0x57b;
    }
}
