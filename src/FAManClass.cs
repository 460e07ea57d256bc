/*
 * Replaces placeholder project numbers in the NumberPool table with real ones.
 * CheckProjectNumberPool reads the ID, prefix and next number from the first FAManConfig row. It
 * then walks pool columns named after NumberPoolTA properties, and writes prefix plus a running
 * counter into each value that starts with "0". It saves the advanced counter to the config row
 * only when at least one slot was rewritten.
 */
using MelvinixDataLib;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace TorriDex
{
    public static class FAManClass
    {
        public static void CheckProjectNumberPool()
        {
            using FAManDataContext FAM = new FAManDataContext();
            int ID = FAM.FAManConfigs.Select(x => x.ID).FirstOrDefault();
            string Prefix = FAM.FAManConfigs.Select(x => x.ProjectNoPrefix).FirstOrDefault();
            int jobStart = FAM.FAManConfigs.Select(x => x.ProjectNumberStart).FirstOrDefault();
            // Stepped back one because the counter is raised before each use, so a start of 100
            // gives the first replaced slot the number 100.
            jobStart = jobStart - 1;

            bool configChange = false;

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                List<string> pId = typeof(NumberPoolTA).GetProperties().Select(t => t.Name).ToList();
                // Indices 1 to 30 pick pool columns by property order; index 0 is never queried.
                for (int i = 1; i < 31; i++)
                {
                    var projectNumberQueryResult = FDC.ExecuteQuery<string>("Select " + pId[i] + " FROM NumberPool WHERE NUMBERTYPE = 'PROJECT'");
                    foreach (string pNumber in projectNumberQueryResult)
                    {
                        if (pNumber.StartsWith("0"))
                        {
                            jobStart += 1;

                            FDC.ExecuteCommand("UPDATE NumberPool SET " + pId[i] + " = {0} WHERE NUMBERTYPE = 'PROJECT'", Prefix.Trim() + jobStart.ToString());
                            configChange = true;
                        }   
                    }
                }
                if(configChange)
                {
                    // Stores one above the last number issued: slots filled with 100 to 102 leave
                    // ProjectNumberStart at 103.
                    FAM.ExecuteCommand("UPDATE FAManConfig SET ProjectNumberStart = {0} WHERE [ID] = {1}", jobStart + 1, ID);
                }
            }
        }
    }
}
