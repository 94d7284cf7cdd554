-- Run at the start (settings.json "LuaScript"): reads enums by name and casts them with __CastFrom,
-- then uses the local player: its fields, a query, a request and Lua callbacks.
local Vocation = CS.Vocation
print("Vocation.Archer", Vocation.Archer)
print("Vocation from 2", Vocation.__CastFrom(2))
print("Vocation from 'Knight'", Vocation.__CastFrom("Knight"))
print("BuildingType.MarketPlace", CS.BuildingType.MarketPlace)
print("FxType from 'Damage'", CS.FxType.__CastFrom("Damage"))
print("same value, same object:", Vocation.__CastFrom("Archer") == Vocation.Archer)
print("bad name:", pcall(Vocation.__CastFrom, "Nobody"))

-- The local player (GameWorld.localPlayer) from the start.
local player = CS.GameWorld.localPlayer
print("player level", player.Level)
player.Level = player.Level + 1
print("player level set", player.Level)
print("hero 11", player:GetHeroInfoByDBID(11))
print("items of 5001", CS.GameWorld.Inventory:GetItemCountByDataID(CS.BagType.All, 5001))
player:RequestPlayerRename("LuaPlayer")
player:RequestDeclarationByHttpGet("get_manifesto?type=1&keys=all&dbid=0",
    function(text) print("declarations", text) end,
    function() print("declarations: no answer") end)
print("bad argument:", pcall(player.SearchElements, player, "far", 1, 1, 1))

-- A day of the SevenDays table, and an emoji label's text set from Lua.
local day = CS.Panda.TableDB.SevenDaysDB.GetServerDayDB(1)
print("seven days, day 1:", #day, day[0].Name, day[0].progress)
local label = CS.UIEmojiLabel()
label:SetText("Day one\nwell done")
print("emoji label lines and width", CS.UIEmojiLabel.MaxCoordY, CS.UIEmojiLabel.MaxCoordX)
