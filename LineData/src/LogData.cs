/*
 * Writes and reads log rows, each tagged with a group string and a numeric source code. The
 * constants give the groups and the codes used within each group. GetCount and GetPage filter on
 * the same group, so together they drive paging for one group. DeleteGroup clears a whole group
 * and returns how many rows went.
 */
using LineData.Models;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class LogData: DataBase
    {
        /// <summary>
        /// These values are stored in the Group column. Add does not check that a group is one of
        /// them.
        /// </summary>
        public const string GROUP_ALARM = "ALARM";
        public const string GROUP_DEVICE = "DEVICE";
        public const string GROUP_MANUAL = "MANUAL";
        public const string GROUP_USER = "USER";


        /// <summary>
        /// Alarm source codes are stored in the From column. The numbering jumps from 12 to 20 and
        /// then to 30.
        /// </summary>
        public const int ALARM_WATER = 1;
        public const int ALARM_CHARGE = 2;
        public const int ALARM_PUSH = 3;
        public const int ALARM_OUT = 4;
        public const int ALARM_DRAIN = 5;
        public const int ALARM_CLEAN = 6;
        public const int ALARM_FERMENT = 7;
        public const int ALARM_DOSING = 8;
        public const int ALARM_FILL = 9;
        public const int ALARM_WATER_OUT = 10;
        public const int ALARM_SUPPLY = 11;
        public const int ALARM_CHARGE_CLEAN = 12;
        public const int ALARM_AUTO = 20;
        public const int ALARM_FAULT = 30;

        /// <summary>
        /// Source codes for the device group.
        /// </summary>
        public const int DEVICE_MAIN = 1;
        public const int DEVICE_BRANCH = 2;
        public const int DEVICE_SCALE = 3;

        public const int MANUAL_START = 1;
        public const int MANUAL_STOP = 2;

        public const int USER_NORMAL = 0;

        /// <summary>
        /// CreateTime is taken from the local clock at the moment of insertion.
        /// </summary>
        public static void Add(string group, int from, string text)
        {
            GetDb().Insertable(new LogModel { Group = group, CreateTime = DateTime.Now, From = from, Text = text }).ExecuteCommand();
        }

        /// <summary>
        /// Rows come back newest first by Id, and index is handed to ToPageList as the page number.
        /// </summary>
        public static List<LogModel> GetPage(string group, int index, int size)
        {
            return GetDb().Queryable<LogModel>().Where(t => t.Group == group).OrderBy(t => t.Id, OrderByType.Desc)
                .ToPageList(index, size);
        }

        public static int GetCount(string group)
        {
            return GetDb().Queryable<LogModel>().Where(t => t.Group == group).Count();
        }

        /// <summary>
        /// Returns the number of rows that ExecuteCommand reports as deleted.
        /// </summary>
        public static int DeleteGroup(string group)
        {
            return GetDb().Deleteable<LogModel>().Where(t => t.Group == group).ExecuteCommand();
        }
    }
}
