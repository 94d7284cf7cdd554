/// <summary>
/// Log levels where each value above NONE is its own distinct bit.
/// </summary>
public enum LogLevel
{
    NONE = 0, //default
    DEBUG = 1,
    INFO = 2,
    WARNING = 4,
    ERROR = 8,
    EXCEPT = 16,
    CRITICAL = 32,
}
