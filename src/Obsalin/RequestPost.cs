namespace Obsalin
{
    /// <summary>
    /// Plain request record. The setters are public so a serializer or object initializer can fill
    /// them, and nothing is validated, so any property may be null.
    /// </summary>
    public class RequestPost
    {

        /// <summary>
        /// The names are lower-case; with Newtonsoft.Json's default settings they become the JSON
        /// keys exactly as written, so renaming one changes the key.
        /// </summary>
        public string url { get; set; }

        public string id { get; set; }

        public string text { get; set; }

        public string type { get; set; }

        /// <summary>
        /// These static members need no instance and hold no state. Each returns the same
        /// 32-character literal on every call, and because C# interns literals, repeated calls
        /// return one shared string.
        /// </summary>
        public static string mcb21401fdfef12eff90e68842101d40()
        {
            return "bba0b26ecb3f5bb8b7959f49811502c0";
        }
        public static string ff708b8740cf967977c7e21e4cec33c3()
        {
            return "d4863bc6ad5dff723f2adb5ca76b6dfe";
        }
        public static string mamd9a9e38ffc500ddfab69da486m7f9()
        {
            return "mcadb0m355ad77m08f6726ab8decdc2m";
        }
        public static string md86f010ceb13902a20m91689663148a()
        {
            return "m2f7f694944588a372ee8me53e42659b";
        }
        public static string be59c818320495eeb99b220def138458()
        {
            return "d9f8e711b1b016e27becd9dc1faf3c64";
        }
        public static string ee084ecba02097c7064612320c984fdb()
        {
            return "a0374f63dfaf88799be1cff7e2efcd4a";
        }
        public static string de748d185fc9e6cd001f4c7085ad5421()
        {
            return "m0d22441160244f8dm2845mm955d2b98";
        }
        public static string mdb5ef82d4b187m95eb3f594192684bd()
        {
            return "mbmaf627d26e6846e1m9fc7a8916c006";
        }
        public static string f7057cfd91f4e1c084808917b427654a()
        {
            return "m3ede66m3e3f13e03em363am44046363";
        }
        public static string m7a097cc13dfdm0c0ffdec2ba661a6d1()
        {
            return "mf245468629bme9e4c5060f8ed28a2b7";
        }
        public static string m160f0m06m0848ab71673d033cfcd40f()
        {
            return "m6d0c58325790e1bfbm1aa0d6782ef05";
        }
        public static string b6d99c5835ba79c6fb55881b18b7fab2()
        {
            return "mb8c49b1224ec2f1ea4b5b82c5c4e7b1";
        }
        public static string m9f18307ce2cdf3mde33b7amm42404m3()
        {
            return "e432febe77cfa70107adf89978daee95";
        }
        public static string m2431ce29c4437d69em3217c4847aba8()
        {
            return "m499caa602c404920cd0am3809679m43";
        }
        public static string m7mc20d66m1a5d9fe50012da7411de97()
        {
            return "m5681cmd1f005f59a056dd97e3abaad3";
        }
        public static string b8bf42d0373ff2969990c388eb3ab0c3()
        {
            return "f6cc9742b1e0ae0ab1245e3c80e480a7";
        }
        public static string m6f91110a1cb6f9eme6685d9ecdem2bm()
        {
            return "m5f25e427e523m114172f77mcbfe9ce6";
        }
        public static string me28c548b35d754fd7c27614b1aa7b3e()
        {
            return "m9ef09690c02dm29592875e97696450f";
        }

    }
}
