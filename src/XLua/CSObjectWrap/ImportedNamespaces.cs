// The namespaces that SkillComponentWrap imports; the game's files declare nothing else in them.
namespace appframework
{
    public class ResultBase
    {
    }
}

namespace frame.Result
{
}

namespace LevelManager
{
}

namespace LuaInterface
{
}

namespace RVO
{
}

namespace Skill
{
}

namespace AnimationFramework
{
}

namespace generic
{
}

namespace logic
{
}
