using System;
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
    }
}
