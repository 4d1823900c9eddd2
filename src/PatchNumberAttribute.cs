/*
 * Reads an optional patch number declared on the assembly that defines this attribute and builds
 * version strings from it. GetFullVersionString appends the "Update" text from GetPatchNumber to
 * the assembly version, while the audit-trail string uses the bare version.
 */
using System;


namespace Agilent.MassSpectrometry.DataAnalysis.Quantitative
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PatchNumberAttribute : Attribute
    {
        public PatchNumberAttribute()
        { }

        public PatchNumberAttribute(String patchNumber)
        {
            m_patchNumber = patchNumber;
        }

        public String PatchNumber
        {
            get { return m_patchNumber; }
            set { m_patchNumber = value; }
        }

        public static String GetPatchNumber()
        {
            // Looks only at the assembly defining this class, not the calling assembly.
            object[] attributes = typeof(PatchNumberAttribute).Assembly.GetCustomAttributes(typeof(PatchNumberAttribute), false);
            // Only the first matching attribute is used; with none, the result is null.
            PatchNumberAttribute attribute = attributes != null && attributes.Length > 0 ? attributes[0] as PatchNumberAttribute : null;
            
            string result = attribute != null ? attribute.PatchNumber : null;
            // A null or empty patch number comes back unchanged, without the prefix; "3" becomes
            // "Update 3".
            if (!string.IsNullOrEmpty(result))
            {
                result = "Update " + result;
            }

            return result;
        }

        public static String GetFullVersionString()
        {
            string result = typeof(PatchNumberAttribute).Assembly.GetName().Version.ToString();

            string updateNumber = GetPatchNumber();
            if (!string.IsNullOrEmpty(updateNumber))
            {
                result += " " + updateNumber;
            }

            return result;
        }

        public static String GetVersionStringForAuditTrail()
        {
            // Leaves out the patch suffix that GetFullVersionString adds.
            return typeof(PatchNumberAttribute).Assembly.GetName().Version.ToString();
        }

        private String m_patchNumber;
    }
}
