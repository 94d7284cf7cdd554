using GartaRel;

namespace GartaRel.CL
{
    /// <summary>
    /// Define the system severity of current framework message
    /// </summary>
    public enum LogSeverity : int
    {
        /// <summary>
        /// Normal level of logging information, be sure the FrameLog 
        /// level is enough be sure the level is not filtered out
        /// </summary>
        Log = 0,
        /// <summary>
        /// Debug Information
        /// </summary>
        LogDebug,
        /// <summary>
        /// To indicate there is some warning, its info lever,
        /// It means there is something might be wrong, personally I think it has to 
        /// be replied, but fail continuing, wrong directive from external is the one
        /// should output the warning but not the error cause it might because of the 
        /// invoker's carelessness for the framework.
        /// </summary>
        LogInfo,
        /// <summary>
        /// The module could not response the request because of internal error
        /// </summary>
        LogWarning,
        /// <summary>
        /// Asserts, should recognise as immediately attached.
        /// </summary>
        LogAssert,
        /// <summary>
        /// Error
        /// </summary>
        LogError,
        /// <summary>
        /// Exceptions
        /// </summary>
        LogException,
    }

}
