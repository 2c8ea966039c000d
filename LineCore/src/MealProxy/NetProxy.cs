/*
 * Passes the meal context's network requests straight to NetManager. BindContext registers this
 * proxy on the context and keeps the context, which UploadHistory needs when statistics are on.
 */
using System.Net.Sockets;

namespace LineCore.MealProxy
{
    public class NetProxy : LineMeal.Contract.INet
    {
        private LineMeal.MealContext mContext;

        /// <summary>
        /// 绑定上下文
        /// </summary>
        /// <param name="context"></param>
        public void BindContext(LineMeal.MealContext context)
        {
            context.NetProxy = this;
            mContext = context;
        }

        /// <summary>
        /// 上传履历
        /// </summary>
        /// <param name="history"></param>
        public void UploadHistory(string history)
        {
            NetManager.UploadHistory(history);
            // After the upload, the bound context is handed to Helpers.CollectContext only when
            // CoreManager.IsStatistics is set. BindContext must have run first.
            if(CoreManager.IsStatistics)
            {
                Helpers.CollectContext(mContext);
            }
        }

        /// <summary>
        /// 更新在线
        /// </summary>
        public void UpdateRun()
        {
            NetManager.UpdateRun();
        }

        /// <summary>
        /// 上传日志
        /// </summary>
        /// <param name="log"></param>
        public void UploadLog(string log)
        {
            NetManager.UploadLog(log);
        }

        /// <summary>
        /// 更新配置
        /// </summary>
        public void UpdateConfig()
        {
            NetManager.UpdateConfig();
        }
    }
}
