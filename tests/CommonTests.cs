/*
 * Checks the version helpers. convVerToInt turns "01.08.00" into 10800, gives -1 for a two-part
 * string and throws for a part of 100. ModifyMinVer raises minimum versions up to 01.02.00 to
 * 10400 and leaves 10500 alone.
 */
using System;
using System.Linq;
using MitaRix_Common;
using Xunit;

namespace MitaRix.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ConvVerToIntRules()
        {
            Assert.Equal(10800, Common.convVerToInt("01.08.00"));
            Assert.Equal(-1, Common.convVerToInt("01.08"));
            Assert.Throws<Exception>(() => Common.convVerToInt("01.100.00"));
        }

        [Fact]
        public void ModifyMinVerRaisesItemsUpToOldVersionAndCopyOfNullIsEmpty()
        {
            var list = SettingItem.CopyArrayToList(new[] { new SettingItem("A", null), new SettingItem("B", null, "01.02.00"), new SettingItem("C", null, "01.05.00") });
            SettingItem.ModifyMinVer(ref list, "01.02.00", "01.04.00");
            Assert.Equal(new[] { 10400, 10400, 10500 }, list.Select(i => i.minVer));
            Assert.Empty(SettingItem.CopyArrayToList(null));
        }
    }
}
