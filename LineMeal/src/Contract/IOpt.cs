/*
 * Declares per-tank operation calls: run the job's current operation, start or stop stirring, and
 * a test-water check.
 */
namespace LineMeal.Contract
{
    public interface IOpt
    {
        void Work(int tankIndex);
        void StartStir(int tankIndex, bool isTransport = false);
        void StopStir(int tankIndex);
        bool IsTestWater();
    }
}
