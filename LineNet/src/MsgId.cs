/*
 * Protocol number of pushed frames that DeviceMsg raises as FieldDataMsg events.
 */
namespace LineNet
{
    public class MsgId
    {
        public const int LINE3_FIELD = 1700;
    }
}
