using System.Linq;
using System.Text.RegularExpressions;

namespace BrareDex.Tools
{
    // Matches whole names against a ';'-separated list of wildcards: * is any run of characters,
    // ? any one character.
    public class WildcardRegEx : Regex
    {
        public WildcardRegEx(string wildcards, RegexOptions options)
            : base(ToPattern(wildcards), options)
        {
        }

        static string ToPattern(string wildcards)
        {
            var alternatives = wildcards.Split(';')
                .Select(w => w.Trim())
                .Where(w => w != "")
                .Select(w => Escape(w).Replace(@"\*", ".*").Replace(@"\?", "."));
            return "^(?:" + string.Join("|", alternatives) + ")$";
        }
    }
}
