/*
 * Holds one uploaded image record as a plain settable object, with its external and numeric
 * identifiers, height and link, and offers eighteen static methods that each return one fixed
 * string literal.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    public class ZooplaCoUkUserImages
    {
        public string external_id { get; set; }

        /// <summary>
        /// A value type, so a record with no height keeps 0 rather than null, and a missing height
        /// looks the same as a zero one.
        /// </summary>
        public int height { get; set; }

        /// <summary>
        /// Declared as long rather than int, so identifiers above 2,147,483,647 still fit; when
        /// absent it stays 0.
        /// </summary>
        public long id { get; set; }

        public string url { get; set; }
        /// <summary>
        /// Each CodeNN method neither reads nor builds any state and returns the same literal on
        /// every call, so the order of calls never matters.
        /// </summary>
        public static string Code01() { return "f6a636caafb6c77ac6f33fb00dbd48a7"; }

        public static string Code02() { return "ed2bde94c8cf120938d2a0b106e04779"; }

        public static string Code03() { return "ca0eb5425d4d1bca6dbd9999e323d5a2"; }

        public static string Code04() { return "e96f3f1613a42abae04610ca9d967b5e"; }

        public static string Code05() { return "fc21228e81de288b3e85adb08525cf23"; }

        public static string Code06() { return "f534de8daf91218893c198bfd7d374d6"; }

        public static string Code07() { return "eb276e45c74b99e9636cf457c725def3"; }

        public static string Code08() { return "f5609aa6820705e5f81258bf359f9f37"; }

        public static string Code09() { return "fcb2e3774f285fe8ef025df13d342312"; }

        public static string Code10() { return "a0ee8670e2dd840aa089c9555c9b89ef"; }

        public static string Code11() { return "fbbdf8df43646e2f7fa0392cd0f29690"; }

        public static string Code12() { return "ff0cabf00e140157d0700d642a8b891e"; }

        public static string Code13() { return "f43ac4f5cf95fb954f4391ee73885ffb"; }

        public static string Code14() { return "aec597aba5d43070c6c9026989aa9455"; }

        public static string Code15() { return "ffbaad0bfbd7de9f64ec03cd7ac8fccc"; }

        public static string Code16() { return "ffa71d6d52b67a074bf78fb8069aeb27"; }

        public static string Code17() { return "fafaec7dcf301efb461650866193b75a"; }

        public static string Code18() { return "fffac1e13118c0dadb3fa859b77d1acb"; }
    }
    
}
