-- Stand-in for the game's Lua entry: loads the modules that C# calls into and logs the start.
require "Network"
require "LoginStartCtrl"

function Main()
    print("Main: Lua started")
    StcManager.Instance:LoadStc()
    print("Main: static_title 1 = " .. tostring(StcManager.LuaGetVo("static_title", 1)))
end
