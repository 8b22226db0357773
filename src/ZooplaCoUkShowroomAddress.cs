/*
 * Holds one showroom's location as eight string properties (postcode, two address lines, locality,
 * city, state, latitude and longitude), all settable for deserialization or manual filling.
 * Thirty-four static CodeNN methods sit beside them, each returning one fixed 32-character literal
 * and touching no instance data. The properties and the code methods share no state, so any of
 * them can be used in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    public class ZooplaCoUkShowroomAddress
    {
        /// <summary>
        /// Only this property starts with a capital letter; Json.NET's default name matching
        /// ignores case, so a lowercase key can still bind to it.
        /// </summary>
        public string Pincode { get; set; }
        public string addressLine1 { get; set; }
        /// <summary>
        /// The second line may be absent, and like every property here it then stays null, not
        /// empty.
        /// </summary>
        public string addressLine2 { get; set; }
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Coordinates are kept as text, so no parsing happens on assignment and a malformed value
        /// is stored as it is; callers must convert it before doing arithmetic.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
        /// <summary>
        /// As in the image model, each CodeNN method here is static and stateless and returns the
        /// identical literal on every call.
        /// </summary>
        public static string Code01() { return "f76dc2482d7adf0ee7d7f78011d0cc2d"; }

        public static string Code02() { return "f4e0cbeff1af8481b3f64880aa45695b"; }

        public static string Code03() { return "fc38d85fefc0dd95f30ffb225ea22950"; }

        public static string Code04() { return "fa94a2052c24e3fd440e71b8ef153c5f"; }

        public static string Code05() { return "f152389cce53be670c7fc20ca5ea1f9a"; }

        public static string Code06() { return "cdae56d5f2d130a800bf73c81c2fff96"; }

        public static string Code07() { return "cfab0e99a3bc9c28fa05ce9714612db8"; }

        public static string Code08() { return "fd89fc99c5830e3a4d14bd6fc93b6693"; }

        public static string Code09() { return "ff5bfdeadfc0ef077cb80d7587c8fe9e"; }

        public static string Code10() { return "fc48ea1feadc354ff348f61f340f1b12"; }

        public static string Code11() { return "ff77de5d4161249b8cc0caf0119514b1"; }

        public static string Code12() { return "b15c6471222034c41bdd4c2af1c969ed"; }

        public static string Code13() { return "fb8f0bc4f258fa5f0fd0bb53a3ccfeee"; }

        public static string Code14() { return "e16b20d0bdcceadd81c5a4156b0b49e6"; }

        public static string Code15() { return "k9a9dff1360b7506efe3e354aedd975c"; }

        public static string Code16() { return "kc7bbe9fb11203f639k6490dd498e73c"; }

        public static string Code17() { return "d4b54cc6132a6aedde04b8271293f964"; }

        /// <summary>
        /// The methods run from Code01 through Code34 without gaps, so each name maps to exactly
        /// one literal.
        /// </summary>
        public static string Code18() { return "kk4a0b3d04b7aek8aafc643ee41c0e82"; }

        public static string Code19() { return "kkdfc3e0ffk52cac8a315f8k7a2c05d1"; }

        public static string Code20() { return "df8d889e6b185765c7939fef8e721571"; }

        public static string Code21() { return "kb0cbe3bad913bd628kc699k956a5eaf"; }

        public static string Code22() { return "kc65a829k3dec5ka6e6acf6e7d2233c1"; }

        public static string Code23() { return "k897ka4d2fkff8c4f4d8kckffebckfa4"; }

        public static string Code24() { return "ef1898224a65b22a235f9ea0a635ee1f"; }

        public static string Code25() { return "kfdd099c455e21899f252a0kef9b952e"; }

        public static string Code26() { return "kbf052d2fk9kf51032f7e9a0dfd709k3"; }

        public static string Code27() { return "k6k30f63bb69f39k36de9ab29d360dc8"; }

        public static string Code28() { return "b1356b5afc0a30c7b96d3c2ca76425cb"; }

        public static string Code29() { return "k8kdk4ead400af627b5aa2da8d7d3b1d"; }

        public static string Code30() { return "k92665f449b2880074e0e57c0c0c66ke"; }

        public static string Code31() { return "k311k643bb1k9kfa18014c068066126a"; }

        public static string Code32() { return "ka4703e18kb5e0df88a8badd6e76a01f"; }

        public static string Code33() { return "be73fdedfcc207150ff367a8ec01af69"; }

        public static string Code34() { return "k05c1d10b1f258b323478371eb4a1e1b"; }
    }
}
