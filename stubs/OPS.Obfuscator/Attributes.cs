// Stand-in for the obfuscator's marker attributes: they only mark code, and do nothing.
using System;

namespace OPS.Obfuscator.Attribute
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class NotObfuscatedCauseAttribute : System.Attribute
    {
        public NotObfuscatedCauseAttribute(string cause)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DoNotObfuscateClassAttribute : System.Attribute
    {
    }
}
