namespace Obsalin
{
    /// <summary>
    /// Listing record with three independent text properties. None is required or checked, so null
    /// or empty values pass through unchanged.
    /// </summary>
    public class DataList
    {
        /// <summary>
        /// These names are Pascal-case, unlike RequestPost, so default Newtonsoft.Json output uses
        /// the keys "Name", "Url" and "Location".
        /// </summary>
        public string Name { get; set; }
        public string Url { get; set; }
        public string Location { get; set; }


        /// <summary>
        /// Each static method returns a fixed 32-character literal, whatever the object state.
        /// </summary>
        public static string f4a17b3f052a5d663feb8bef5d02b73e()
        {
            return "mab755972e28dd194mm0758f91mb88fe";
        }
        public static string c27bbc770c01f29118461fcb8edabfc6()
        {
            return "f33a7196cb0f7f2c7868aabf4005082e";
        }
        public static string fbd64c4b7750aba2dd84d19acd33f7fd()
        {
            return "m81b8cdmc8e2c20abf6a68amaacbf3d4";
        }
        public static string mfbb56cee71ca3f114d5b9e5cm3e228d()
        {
            return "f01e283b08a41488c624e94e2fea96a4";
        }

        public static string a306a056c3de7d228fb8595145fa36aa()
        {
            return "b3a9bbedcdb308c6b87ab02f5c9bef72";
        }
        public static string m053eaebb282e830m2168335172b8da0()
        {
            return "m9745da7a251ff5160c1570a1b3e1dde";
        }
        public static string f0e9e6c874d08a04ea1bea2aa1b770fa()
        {
            return "mb104e02cfc916a3379ee4199a625e26";
        }
        public static string mef60340de23m7e42ba0a6d48c0mbbbm()
        {
            return "me4fmfbm40aa2b14efb7dfme7c33c2ab";
        }
        public static string f32437f08fcc476d73dc38692f76837d()
        {
            return "m579ff591d82eb713bf0c15ba7eam57e";
        }
        public static string a9eb01671f2cd6ef101f573f1d5addf8()
        {
            return "a513835dd6254e4e79e6812c66539614";
        }

        public static string md11d0d245b2a4db0a632m5abcdb5590()
        {
            return "e92a88384829ad0da347e18ce9157d95";
        }
        public static string me14acb7c21m9c3475effdfe7b324ce5()
        {
            return "m5mmd94d7e8f0cbffcd0c22dcefd8d45";
        }
        public static string f89b1b2dd46a8ae8b93e89a0ade79034()
        {
            return "fa39bed600fc2987ea7abec8059b4751";
        }
        public static string e8b885f37743e7b1250404d5bdf8cb9c()
        {
            return "mf22cm8cd9be8ef5bd976c2961eaa944";
        }
    }
}
