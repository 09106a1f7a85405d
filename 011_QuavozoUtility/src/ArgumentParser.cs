/*
 * Turns command-line arguments of the form key=value into a lookup where case does not matter:
 * keys are upper-cased, each argument is split at its first '=' only, and a later duplicate key
 * overwrites an earlier one.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.Utility
{

    public class ArgumentParser
    {

        private Dictionary<string, string> _arguments = new Dictionary<string, string>();


        public ArgumentParser(string[] args)
        {
            if (args == null) return;
            foreach (string s in args)
            {
                string[] parts = s.Split(new char[] { '=' }, 2);
                string key = parts[0];
                // An argument without '=' is stored with an empty value.
                string value = "";
                if (parts.Length > 1)
                    value = parts[1];

                _arguments[key.ToUpper()] = value;
            }
        }

        public bool Contains(string key)
        {
            return _arguments.ContainsKey(key.ToUpper());
        }
        public string GetValue(string key)
        {
            if (_arguments.ContainsKey(key.ToUpper()))
            {
                string result = _arguments[key.ToUpper()];
                if (result == null) return null;
                // Strips one pair of surrounding double quotes, so a stored "a b" comes back as a
                // b.
                if (result.StartsWith("\"") && result.EndsWith("\"")) result = result.Substring(1, result.Length - 2);
                return result;
            }
            // A missing key also yields an empty string, so use Contains to tell it apart from a
            // key given without a value.
            return "";
        }


    }
}
