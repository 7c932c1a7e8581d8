-- A few of the game's bindings, run by the example host.
local key = "0123456789abcdef"
local secret = AES.Encrypt(key, "hello from Lua")
print("AES round trip:", AES.Decrypt(key, secret), "cipher bytes:", #secret)
print("AccountType.QQ:", AccountType.QQ)
local options = DisplayOptions()
options.pageTitle = "Help"
print("DisplayOptions.pageTitle:", options.pageTitle)
