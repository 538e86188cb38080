/*
 * xUnit tests check four things: that definition rows get rising ids and can be looked up by id,
 * that each new Data_Set replaces the set seen by older instances and by Default, that a device
 * keeps its name, and that DeviceException keeps its message.
 */
using System;
using System.Data;
using LaunchpadFlash;
using Midi;
using Xunit;

namespace Tests
{
    // One class: Data_Set's set is static, and classes run in parallel.
    public class Tests
    {
        class Pad : DeviceBase
        {
            public Pad(string name) : base(name)
            {
            }
        }

        [Fact]
        public void DefinitionsGetRisingIdsAndAreFoundById()
        {
            DataTable definitions = new Data_Set().Table.Tables["definition"];
            definitions.Rows.Add(null, "kick", 36);
            definitions.Rows.Add(null, "snare", 38);
            // Rows added with a null id are numbered from 0, so snare gets 1. Find(1) works
            // because id is the key, and adding a second row with id 0 breaks that key.
            Assert.Equal(0, definitions.Rows[0]["id"]);
            Assert.Equal("snare", definitions.Rows.Find(1)["name"]);
            Assert.Throws<ConstraintException>(() => definitions.Rows.Add(0, "tom", 41));
        }

        [Fact]
        public void NewestDataSetIsSharedByEveryInstanceAndDefault()
        {
            Data_Set older = new Data_Set();
            DataSet first = older.Table;
            Data_Set newer = new Data_Set();
            Assert.NotSame(first, newer.Table);
            // older was made first, yet it now returns newer's set.
            Assert.Same(newer.Table, older.DataSetLaunchpad);
            Assert.Same(newer.Table, Data_Set.Default);
        }

        [Fact]
        public void DeviceKeepsItsName()
        {
            Assert.Equal("Launchpad", new Pad("Launchpad").Name);
        }

        [Fact]
        public void DeviceExceptionIsAnApplicationError()
        {
            // Assigning the result to ApplicationException compiles only because DeviceException
            // derives from it.
            ApplicationException error = Assert.Throws<DeviceException>(new Action(() => throw new DeviceException("no device")));
            Assert.Equal("no device", error.Message);
        }
    }
}
