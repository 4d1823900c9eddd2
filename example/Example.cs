/*
 * Writes PatchNumberAttribute's full version string, then its audit-trail version string, to the
 * console.
 */
#:project ../src
using System;
using Agilent.MassSpectrometry.DataAnalysis.Quantitative;

public static class Example
{
    public static void Main()
    {
        Console.WriteLine(PatchNumberAttribute.GetFullVersionString());
        Console.WriteLine(PatchNumberAttribute.GetVersionStringForAuditTrail());
    }
}
