/*
 * Declares network uploads of run state, history, log text and configuration.
 */
namespace LineMeal.Contract
{
    public interface INet
    {
        void UpdateRun();
        void UploadHistory(string history);

        void UploadLog(string log);

        void UpdateConfig();
    }
}
