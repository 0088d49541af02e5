-- Stand-in for the game's Network module: logs each socket message that C# hands over.
Network = {}

function Network.OnSocket(cmd, buffer)
    print("Network.OnSocket: cmd " .. tostring(cmd) .. ", " .. #buffer .. " bytes")
end

return Network
