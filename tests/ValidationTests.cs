/*
 * Checks HIHelper's HI number and Medicare number validators directly, without first calling
 * HIEnvironment.Init.
 */
using Cynozo.HI.Adapter;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void HINumberAndMedicareNumberChecksAcceptGoodNumbersAndRefuseBadOnes()
        {
            var helper = new HIHelper();

            Assert.True(helper.ValidateHINumber("8003600000000015"));
            Assert.True(helper.ValidateHINumber(" 8003610000000014 "));
            // A number differing from an accepted one only in its last digit is refused, while
            // surrounding spaces are accepted.
            Assert.False(helper.ValidateHINumber("8003600000000016"));
            Assert.False(helper.ValidateHINumber(""));
            Assert.False(helper.ValidateHINumber(null));

            Assert.True(helper.ValidateMedicareNumber("2123456701"));
            Assert.False(helper.ValidateMedicareNumber("2123456711"));
        }
    }
}
