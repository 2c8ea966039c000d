/*
 * Operations keyed by tank number: run work, and start or stop stirring.
 */
namespace LineAuto.Contract
{
    public interface IAutoOpt
    {
        void Work(int tankNo);

        void StartStir(int tankNo);

        void StopStir(int tankNo);
    }
}
