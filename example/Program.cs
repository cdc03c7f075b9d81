/*
 * Command-line demo that sets the server address from the first argument, then reads blueprints
 * and industry job history with the key ID, verification code and actor ID from the next three,
 * printing each call's success flag and one line per row.
 */
using System;
using EVE.Net;
using EVE.Net.Character;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            BaseUrls.baseUri = args[0];
            // Only a fifth argument of exactly "corp" marks a corporation key; four arguments or
            // any other word give a character key.
            bool corp = args.Length > 4 && args[4] == "corp";
            Blueprints blueprints = new Blueprints(args[1], args[2], args[3]) { IsCorpKey = corp };
            Console.WriteLine("Blueprints: " + blueprints.Query());
            foreach (Blueprints.Blueprint b in blueprints.blueprints)
            {
                Console.WriteLine($"{b.itemID} {b.typeName} {b.materialEfficiency} {b.timeEfficiency} {b.runs}");
            }
            IndustryJobsHistory history = new IndustryJobsHistory(args[1], args[2], args[3]) { IsCorpKey = corp };
            Console.WriteLine("IndustryJobsHistory: " + history.Query());
            foreach (IndustryJobsHistory.Job j in history.jobs)
            {
                Console.WriteLine($"{j.jobID} {j.blueprintTypeName} {j.runs} {j.cost} {j.startDate} {j.endDate} {j.completedDate}");
            }
        }
    }
}
