#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class BuffGroupWrap 
    {
        
        
		
		public BuffGroupWrap()
		{
			
		}
		
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(BuffGroup);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, null, 98, 0, 0);
            
			
            Utils.RegisterObject(L, translator, -4, "None", BuffGroup.None);
            
            Utils.RegisterObject(L, translator, -4, "BuffStart", BuffGroup.BuffStart);
            
            Utils.RegisterObject(L, translator, -4, "Recover", BuffGroup.BuffStart);
            
            Utils.RegisterObject(L, translator, -4, "AttackUp", BuffGroup.AttackUp);
            
            Utils.RegisterObject(L, translator, -4, "DefenseUp", BuffGroup.DefenseUp);
            
            Utils.RegisterObject(L, translator, -4, "HpUp", BuffGroup.HpUp);
            
            Utils.RegisterObject(L, translator, -4, "CriticalUp", BuffGroup.CriticalUp);
            
            Utils.RegisterObject(L, translator, -4, "CriticalRestanceUp", BuffGroup.CriticalRestanceUp);
            
            Utils.RegisterObject(L, translator, -4, "HitUp", BuffGroup.HitUp);
            
            Utils.RegisterObject(L, translator, -4, "DodgeUp", BuffGroup.DodgeUp);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDamageUp", BuffGroup.CriticalDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SpeedUp", BuffGroup.SpeedUp);
            
            Utils.RegisterObject(L, translator, -4, "DamageUp", BuffGroup.DamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SkillDamageUp", BuffGroup.SkillDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SkillCriticalRateUp", BuffGroup.SkillCriticalRateUp);
            
            Utils.RegisterObject(L, translator, -4, "SleepRateUp", BuffGroup.SleepRateUp);
            
            Utils.RegisterObject(L, translator, -4, "StrickBack", BuffGroup.StrickBack);
            
            Utils.RegisterObject(L, translator, -4, "FirstStrickBack", BuffGroup.FirstStrickBack);
            
            Utils.RegisterObject(L, translator, -4, "DisableStrickBack", BuffGroup.DisableStrickBack);
            
            Utils.RegisterObject(L, translator, -4, "ShareDamage", BuffGroup.ShareDamage);
            
            Utils.RegisterObject(L, translator, -4, "Immunity", BuffGroup.Immunity);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDamageDown", BuffGroup.CriticalDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "DamageDown", BuffGroup.DamageDown);
            
            Utils.RegisterObject(L, translator, -4, "SkillDamageDown", BuffGroup.SkillDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "AttackUpHalo", BuffGroup.AttackUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "DefenseUpHalo", BuffGroup.DefenseUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "HpUpHalo", BuffGroup.HpUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalUpHalo", BuffGroup.CriticalUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalRestanceUpHalo", BuffGroup.CriticalRestanceUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "HitUpHalo", BuffGroup.HitUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "DodgeUpHalo", BuffGroup.DodgeUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDamageUpHalo", BuffGroup.CriticalDamageUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "SpeedUpHalo", BuffGroup.SpeedUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "DamageUpHalo", BuffGroup.DamageUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "SkillDamageUpHalo", BuffGroup.SkillDamageUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "SkillCriticalRateUpHalo", BuffGroup.SkillCriticalRateUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "SleepRateUpHalo", BuffGroup.SleepRateUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "TroopDamageUpHalo", BuffGroup.TroopDamageUpHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDamageDownHalo", BuffGroup.CriticalDamageDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "DamageDownHalo", BuffGroup.DamageDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SkillDamageDownHalo", BuffGroup.SkillDamageDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "TroopDamageDownHalo", BuffGroup.TroopDamageDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SubAttackUp", BuffGroup.SubAttackUp);
            
            Utils.RegisterObject(L, translator, -4, "SubDefenseUp", BuffGroup.SubDefenseUp);
            
            Utils.RegisterObject(L, translator, -4, "SubHpUp", BuffGroup.SubHpUp);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalUp", BuffGroup.SubCriticalUp);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalRestanceUp", BuffGroup.SubCriticalRestanceUp);
            
            Utils.RegisterObject(L, translator, -4, "SubHitUp", BuffGroup.SubHitUp);
            
            Utils.RegisterObject(L, translator, -4, "SubDodgeUp", BuffGroup.SubDodgeUp);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalDamageUp", BuffGroup.SubCriticalDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SubSpeedUp", BuffGroup.SubSpeedUp);
            
            Utils.RegisterObject(L, translator, -4, "SubDamageUp", BuffGroup.SubDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SubSkillDamageUp", BuffGroup.SubSkillDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SubSkillCriticalRateUp", BuffGroup.SubSkillCriticalRateUp);
            
            Utils.RegisterObject(L, translator, -4, "SubSleepRateUp", BuffGroup.SubSleepRateUp);
            
            Utils.RegisterObject(L, translator, -4, "SubTroopDamageUp", BuffGroup.SubTroopDamageUp);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalDamageDown", BuffGroup.SubCriticalDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "SubDamageDown", BuffGroup.SubDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "SubSkillDamageDown", BuffGroup.SubSkillDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "SubTroopDamageDown", BuffGroup.SubTroopDamageDown);
            
            Utils.RegisterObject(L, translator, -4, "BuffEnd", BuffGroup.BuffEnd);
            
            Utils.RegisterObject(L, translator, -4, "DebuffStart", BuffGroup.DebuffStart);
            
            Utils.RegisterObject(L, translator, -4, "Immobility", BuffGroup.DebuffStart);
            
            Utils.RegisterObject(L, translator, -4, "Posion", BuffGroup.Posion);
            
            Utils.RegisterObject(L, translator, -4, "FireInjured", BuffGroup.FireInjured);
            
            Utils.RegisterObject(L, translator, -4, "AttackDown", BuffGroup.AttackDown);
            
            Utils.RegisterObject(L, translator, -4, "DefenseDown", BuffGroup.DefenseDown);
            
            Utils.RegisterObject(L, translator, -4, "HpDown", BuffGroup.HpDown);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDown", BuffGroup.CriticalDown);
            
            Utils.RegisterObject(L, translator, -4, "CriticalRestanceDown", BuffGroup.CriticalRestanceDown);
            
            Utils.RegisterObject(L, translator, -4, "HitDown", BuffGroup.HitDown);
            
            Utils.RegisterObject(L, translator, -4, "DodgeDown", BuffGroup.DodgeDown);
            
            Utils.RegisterObject(L, translator, -4, "SpeedDown", BuffGroup.SpeedDown);
            
            Utils.RegisterObject(L, translator, -4, "SkillCriticalRateDown", BuffGroup.SkillCriticalRateDown);
            
            Utils.RegisterObject(L, translator, -4, "SleepRateDown", BuffGroup.SleepRateDown);
            
            Utils.RegisterObject(L, translator, -4, "AttackDownHalo", BuffGroup.AttackDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "DefenseDownHalo", BuffGroup.DefenseDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "HpDownHalo", BuffGroup.HpDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalDownHalo", BuffGroup.CriticalDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "CriticalRestanceDownHalo", BuffGroup.CriticalRestanceDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "HitDownHalo", BuffGroup.HitDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "DodgeDownHalo", BuffGroup.DodgeDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SpeedDownHalo", BuffGroup.SpeedDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SkillCriticalRateDownHalo", BuffGroup.SkillCriticalRateDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SleepRateDownHalo", BuffGroup.SleepRateDownHalo);
            
            Utils.RegisterObject(L, translator, -4, "SubAttackDown", BuffGroup.SubAttackDown);
            
            Utils.RegisterObject(L, translator, -4, "SubDefenseDown", BuffGroup.SubDefenseDown);
            
            Utils.RegisterObject(L, translator, -4, "SubHpDown", BuffGroup.SubHpDown);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalDown", BuffGroup.SubCriticalDown);
            
            Utils.RegisterObject(L, translator, -4, "SubCriticalRestanceDown", BuffGroup.SubCriticalRestanceDown);
            
            Utils.RegisterObject(L, translator, -4, "SubHitDown", BuffGroup.SubHitDown);
            
            Utils.RegisterObject(L, translator, -4, "SubDodgeDown", BuffGroup.SubDodgeDown);
            
            Utils.RegisterObject(L, translator, -4, "SubSpeedDown", BuffGroup.SubSpeedDown);
            
            Utils.RegisterObject(L, translator, -4, "SubSkillCriticalRateDown", BuffGroup.SubSkillCriticalRateDown);
            
            Utils.RegisterObject(L, translator, -4, "SubSleepRateDown", BuffGroup.SubSleepRateDown);
            
            Utils.RegisterObject(L, translator, -4, "DebuffEnd", BuffGroup.SubSleepRateDown);
            
            Utils.RegisterObject(L, translator, -4, "Count", BuffGroup.SubSleepRateDown);
			
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(type, L, translator);
            
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushBuffGroup(L, (BuffGroup)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushBuffGroup(L, BuffGroup.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BuffStart"))
				{
					translator.PushBuffGroup(L, BuffGroup.BuffStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Recover"))
				{
					translator.PushBuffGroup(L, BuffGroup.BuffStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.AttackUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.DefenseUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HpUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.HpUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalRestanceUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalRestanceUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HitUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.HitUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.DodgeUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SpeedUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.DamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillCriticalRateUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillCriticalRateUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SleepRateUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SleepRateUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "StrickBack"))
				{
					translator.PushBuffGroup(L, BuffGroup.StrickBack);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FirstStrickBack"))
				{
					translator.PushBuffGroup(L, BuffGroup.FirstStrickBack);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DisableStrickBack"))
				{
					translator.PushBuffGroup(L, BuffGroup.DisableStrickBack);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ShareDamage"))
				{
					translator.PushBuffGroup(L, BuffGroup.ShareDamage);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Immunity"))
				{
					translator.PushBuffGroup(L, BuffGroup.Immunity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.DamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.AttackUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DefenseUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HpUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.HpUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalRestanceUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalRestanceUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HitUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.HitUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DodgeUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDamageUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SpeedUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DamageUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillDamageUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillCriticalRateUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillCriticalRateUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SleepRateUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SleepRateUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TroopDamageUpHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.TroopDamageUpHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDamageDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DamageDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillDamageDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TroopDamageDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.TroopDamageDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubAttackUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubAttackUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDefenseUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDefenseUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubHpUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubHpUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalRestanceUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalRestanceUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubHitUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubHitUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDodgeUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDodgeUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSpeedUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSpeedUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSkillDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSkillDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSkillCriticalRateUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSkillCriticalRateUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSleepRateUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSleepRateUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubTroopDamageUp"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubTroopDamageUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSkillDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSkillDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubTroopDamageDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubTroopDamageDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BuffEnd"))
				{
					translator.PushBuffGroup(L, BuffGroup.BuffEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DebuffStart"))
				{
					translator.PushBuffGroup(L, BuffGroup.DebuffStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Immobility"))
				{
					translator.PushBuffGroup(L, BuffGroup.DebuffStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Posion"))
				{
					translator.PushBuffGroup(L, BuffGroup.Posion);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FireInjured"))
				{
					translator.PushBuffGroup(L, BuffGroup.FireInjured);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.AttackDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.DefenseDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HpDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.HpDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalRestanceDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalRestanceDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HitDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.HitDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.DodgeDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SpeedDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillCriticalRateDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillCriticalRateDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SleepRateDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SleepRateDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.AttackDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DefenseDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HpDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.HpDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalRestanceDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.CriticalRestanceDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HitDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.HitDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.DodgeDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SpeedDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillCriticalRateDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SkillCriticalRateDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SleepRateDownHalo"))
				{
					translator.PushBuffGroup(L, BuffGroup.SleepRateDownHalo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubAttackDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubAttackDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDefenseDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDefenseDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubHpDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubHpDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubCriticalRestanceDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubCriticalRestanceDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubHitDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubHitDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubDodgeDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubDodgeDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSpeedDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSpeedDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSkillCriticalRateDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSkillCriticalRateDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SubSleepRateDown"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSleepRateDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DebuffEnd"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSleepRateDown);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
				{
					translator.PushBuffGroup(L, BuffGroup.SubSleepRateDown);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for BuffGroup!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for BuffGroup! Expect number or string, got + " + lua_type);
            }
			
			return 1;
        }
		
    }
}
