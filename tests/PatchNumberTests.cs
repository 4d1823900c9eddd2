/*
 * Checks the three static readers against the version and patch text expected in the assembly.
 */
using Agilent.MassSpectrometry.DataAnalysis.Quantitative;
using Xunit;

public class PatchNumberTests
{
    [Fact]
    public void ReadsStampedUpdateAndVersion()
    {
        Assert.Equal("Update 7", PatchNumberAttribute.GetPatchNumber());
        // Expected: version, one space, then patch text.
        Assert.Equal("1.2.3.4 Update 7", PatchNumberAttribute.GetFullVersionString());
        Assert.Equal("1.2.3.4", PatchNumberAttribute.GetVersionStringForAuditTrail());
    }
}
