using System;
using System.Reflection;

namespace PelveNex
{
    class TransmissionReference
    {
        private const string product = "LW4E";

        public static string GetString(){
            return "{product:" + product + ";version:" + GetVersionInfo() + "}";
        }
        private static string GetVersionInfo()
        {
            return ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version;

        }

    }
}
