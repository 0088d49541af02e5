-- Stand-in for the game's LoginStartCtrl module: logs the login callbacks that C# hands over.
LoginStartCtrl = {}

function LoginStartCtrl.LoginComplete(str)
    print("LoginStartCtrl.LoginComplete: " .. tostring(str))
end

function LoginStartCtrl.LogoutComplete()
    print("LoginStartCtrl.LogoutComplete")
end

return LoginStartCtrl
