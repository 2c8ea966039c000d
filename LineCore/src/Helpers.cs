/*
 * Appends timestamped single-line entries to three text logs in the application base directory.
 * Each call also writes one MealContext snapshot as JSON to its own file. Every write catches any
 * exception and drops it, so a failed log write never reaches the caller. Each call opens and
 * appends to the file itself, so no state is shared between calls.
 */
using LineMeal;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace LineCore
{
    public class Helpers
    {
        /// <summary>
        /// 系统日志
        /// </summary>
        public static void SysLog(string func, string error)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"log.txt";
                List<string> ls = new List<string>();
                // Produces one line of the form "local time-func:error". File.AppendAllLines
                // creates log.txt if it is missing and otherwise adds to its end.
                ls.Add(string.Format("{0}-{1}:{2}", DateTime.Now.ToLocalTime().ToString(), func, error));
                File.AppendAllLines(path, ls);
            }
            catch (Exception)
            {
                //无法写日志则...
            }
        }

        public static void DeviceLog(string log)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"log_device.txt";
                List<string> ls = new List<string>();
                ls.Add(string.Format("{0}-{1}", DateTime.Now.ToLocalTime().ToString(), log));
                File.AppendAllLines(path, ls);
            }
            catch (Exception)
            {
                //无法写日志则...
            }
        }

        public static void MealLog(string log)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"log_meal.txt";
                List<string> ls = new List<string>();
                ls.Add(string.Format("{0}-{1}", DateTime.Now.ToLocalTime().ToString(), log));
                File.AppendAllLines(path, ls);
            }
            catch (Exception)
            {
                //无法写日志则...
            }
        }

        public static void CollectContext(MealContext context)
        {
            try
            {
                // The folder is created on first use, so a snapshot can be written before any
                // folder exists.
                string pathFolder = AppDomain.CurrentDomain.BaseDirectory + @"statistics ";
                if (!Directory.Exists(pathFolder))
                {
                    Directory.CreateDirectory(pathFolder);
                }
                // The file name is the current time to the second. StreamWriter overwrites an
                // existing file, so a second snapshot in the same second replaces the first.
                using (StreamWriter writer = new StreamWriter(pathFolder + @"\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt"))
                {
                    writer.Write(JsonConvert.SerializeObject(context));
                }
            }
            catch (Exception)
            {
                //无法写日志则...
            }
        }
    }
}
