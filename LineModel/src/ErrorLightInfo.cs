/*
 * Carries one flag, IsOpen, for the error light state.
 */
namespace LineModel
{
    public class ErrorLightInfo
    {
        public bool IsOpen { get; set; }
    }
}
