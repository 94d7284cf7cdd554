/*
 * Checks how Lua sees the Vocation enum: values read by name, __CastFrom with a number or a name,
 * and the errors for bad input. The second test uses a fresh LuaEnv instead of GameWorld's, so it
 * boots no player.
 */
using XLua;
using Xunit;

namespace Game.Tests
{
    public class LuaTests
    {
        [Fact]
        public void LuaReadsEnumsByNameAndCastsThemFromNumbersAndNames()
        {
            TestPlayer.Boot();

            object[] Results = GameWorld.Instance.LuaEnv.DoString(@"
                local Vocation = CS.Vocation
                local Mage = Vocation.__CastFrom('Mage')
                return Vocation.Archer, Vocation.__CastFrom(2), Mage, Mage == Vocation.__CastFrom(2), Mage == Vocation.Archer");

            // Casting 2 gives Mage, and two casts of the same value compare equal in Lua.
            Assert.Equal(new object[] { Vocation.Archer, Vocation.Mage, Vocation.Mage, true, false }, Results);
        }

        [Fact]
        public void BadCastsRaiseLuaErrorsNumbersCastUncheckedAndWrapsRegisterOnce()
        {
            using (LuaEnv Env = new LuaEnv())
            {
                object[] Results = Env.DoString(@"
                    local ByName, NameError = pcall(CS.Vocation.__CastFrom, 'Nobody')
                    local ByTable, TableError = pcall(CS.Vocation.__CastFrom, {})
                    return ByName, NameError, ByTable, TableError, CS.Vocation.__CastFrom(99), rawequal(CS.Vocation, CS.Vocation)");

                // An unnamed number such as 99 casts to an enum value without error. rawequal
                // shows CS.Vocation is the same table on both reads.
                Assert.Equal(new object[] { false, "invalid string for Vocation!", false,
                    "invalid lua type for Vocation! Expect number or string, got + LUA_TTABLE", (Vocation)99, true }, Results);
            }
        }
    }
}
