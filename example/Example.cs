/*
 * Creates a Data_Set so that Data_Set.Default holds its tables. It then adds two definition rows
 * with a null id, prints each row's id, name and note, and prints a device's name.
 */
#:project ../src/LaunchpadFlash.csproj
#:property Nullable=disable
using System;
using System.Data;
using LaunchpadFlash;
using Midi;

namespace Example
{
    class Pad : DeviceBase
    {
        public Pad(string name) : base(name)
        {
        }
    }

    class Program
    {
        static void Main()
        {
            new Data_Set();
            DataTable definitions = Data_Set.Default.Tables["definition"];
            // The null id is filled in by the table, so kick gets id 0 and snare gets 1.
            definitions.Rows.Add(null, "kick", 36);
            definitions.Rows.Add(null, "snare", 38);
            foreach (DataRow row in definitions.Rows)
            {
                Console.WriteLine(row["id"] + " " + row["name"] + " " + row["note"]);
            }
            Console.WriteLine(new Pad("Launchpad").Name);
        }
    }
}
