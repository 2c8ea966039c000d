/*
 * Carries one flag for the network login state, read through IsLogin.
 */
namespace LineModel
{
    public class NetInfo
    {
        public bool IsLogin { get; set; }
    }
}
