/*
 * Sends automatic-line operation requests to OptParser.Work, using the tank and settings of the
 * AutoJob stored in AutoManager.Context.Jobs under the given tank number. Stirring is started with
 * operation type 0 and stopped with type 1. These calls pass no branch list and -1 for the three
 * index arguments. Work passes the job's own group, branches and indexes, except in test-water
 * mode.
 */
using LineAuto;
using LineData;
using LineDevice;

namespace LineCore.AutoProxy
{
    public class AutoOptProxy:LineAuto.Contract.IAutoOpt
    {
        /// <summary>
        /// 启动搅拌
        /// </summary>
        /// <param name="tankNo">罐体编号</param>
        public void StartStir(int tankNo)
        {
            OptParser.Work(OptGroup.Stir.Code, 0, 0, AutoManager.Context.Jobs[tankNo].Tank, null, -1, -1, -1, false);
        }

        /// <summary>
        /// 停止搅拌
        /// </summary>
        /// <param name="tankNo">罐体编号</param>
        public void StopStir(int tankNo)
        {
            OptParser.Work(OptGroup.Stir.Code, 1, 0, AutoManager.Context.Jobs[tankNo].Tank, null, -1, -1, -1, false);
        }

        /// <summary>
        /// 做功
        /// </summary>
        /// <param name="tankNo">做功罐体编号</param>
        public void Work(int tankNo)
        {
            AutoJob job = AutoManager.Context.Jobs[tankNo];
            string opt = string.Empty;
            // In test-water mode a charge job runs as the water group instead. Its Speed is
            // overwritten on the job itself from the WATER_SPEED config value, and int.Parse
            // throws if that value is not an integer.
            if (MealManager.IsTestWater && job.OptGroup == OptGroup.Charge.Code)
            {
                //加水时
                opt = OptGroup.Water.Code;
                //获取参数速度
                job.Speed = int.Parse(ConfigData.GetOne("WATER_SPEED"));
            }
            //不动作时跳过API
            else if (MealManager.IsTestWater && job.OptGroup == OptGroup.Reflux.Code)
            {
                // A reflux job in test-water mode whose handler is a MakeFermentStrategy at its
                // Testing step returns here, so no device command is sent.
                if (job.Handler is LineAuto.Strategy.MakeFermentStrategy &&
                    ((LineAuto.Strategy.MakeFermentStrategy)job.Handler).Step == LineAuto.MakeFermentStep.Testing)
                    return;
            }
            else
            {
                opt = job.OptGroup;
            }
            OptParser.Work(opt, job.OptType, job.Speed, job.Tank, job.BranchList, job.BranchIndex, job.FieldIndex, job.FermentIndex, false);
        }
    }
}
