namespace SkelbiaLt
{
    /// <summary>
    /// The plug-in's texts, read through BaseConfig&lt;CT&gt;.Current
    /// </summary>
    public class CT
    {
        /// <summary>
        /// Start
        /// </summary>
        public string Start { get; set; } = "Start";
        /// <summary>
        /// Stop
        /// </summary>
        public string Stop { get; set; } = "Stop";
    }
}
