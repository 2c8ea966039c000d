/*
 * Pair of string lists sent as the "smart" service in ZenvovanManager's report; both start empty
 * rather than null.
 */
using System;
using System.Collections.Generic;

namespace LineZenvovan.Models
{
    public class SmartModel
    {
        public List<String> standardDay { get; set; }
        public List<String> standardFeed { get; set; }

        public SmartModel()
        {
            standardDay = new List<string>();
            standardFeed = new List<string>();
        }
    }
}
