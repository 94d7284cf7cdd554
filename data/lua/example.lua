-- Run at the start (settings.json "LuaScript"): reads enums by name and casts them with __CastFrom.
local Vocation = CS.Vocation
print("Vocation.Archer", Vocation.Archer)
print("Vocation from 2", Vocation.__CastFrom(2))
print("Vocation from 'Knight'", Vocation.__CastFrom("Knight"))
print("BuildingType.MarketPlace", CS.BuildingType.MarketPlace)
print("FxType from 'Damage'", CS.FxType.__CastFrom("Damage"))
print("same value, same object:", Vocation.__CastFrom("Archer") == Vocation.Archer)
print("bad name:", pcall(Vocation.__CastFrom, "Nobody"))
