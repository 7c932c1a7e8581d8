/// <summary>
/// Exposes Unity's DownloadHandlerTexture to Lua through SLua. reg fills the type table with the
/// static GetContent and the texture property, then builds the metatable with constructor as the
/// Lua-side creator and DownloadHandler as the base type. Each callback pushes true followed by its
/// result, or turns a caught exception into a Lua error through SLua.LuaObject.error.
/// </summary>
public class Lua_UnityEngine_Networking_DownloadHandlerTexture : SLua.LuaObject {
    public Lua_UnityEngine_Networking_DownloadHandlerTexture() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            UnityEngine.Networking.DownloadHandlerTexture o;
            // An argc of 1 means no constructor argument was passed, since the single Boolean is
            // read from stack index 2.
            if (argc == 1) {
                o = new UnityEngine.Networking.DownloadHandlerTexture();
                SLua.LuaObject.pushValue(l, true);
                SLua.LuaObject.pushValue(l, o);
                // Two values are returned: the success flag and the new object.
                return 2;
            } else if (argc == 2) {
                System.Boolean a1;
                SLua.LuaObject.checkType(l, 2, out a1);
                o = new UnityEngine.Networking.DownloadHandlerTexture(a1);
                SLua.LuaObject.pushValue(l, true);
                SLua.LuaObject.pushValue(l, o);
                return 2;
            }
            // Any other count, such as 0 or 3, falls through to this error.
            return SLua.LuaObject.error(l, "New object failed.");
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int GetContent_s(System.IntPtr l) {
        try {
            UnityEngine.Networking.UnityWebRequest a1;
            // A static call has no self, so the request comes from stack index 1.
            SLua.LuaObject.checkType<UnityEngine.Networking.UnityWebRequest>(l, 1, out a1);
            UnityEngine.Texture2D o = UnityEngine.Networking.DownloadHandlerTexture.GetContent(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_texture(System.IntPtr l) {
        try {
            // The cast throws if the object is not a DownloadHandlerTexture, and the catch below
            // reports that to Lua.
            UnityEngine.Networking.DownloadHandlerTexture self = (UnityEngine.Networking.DownloadHandlerTexture)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.texture);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "UnityEngine.Networking.DownloadHandlerTexture");
        SLua.LuaObject.addMember(l, GetContent_s);
        // The null setter leaves texture read-only from Lua.
        SLua.LuaObject.addMember(l, "texture", get_texture, null, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(UnityEngine.Networking.DownloadHandlerTexture), typeof(UnityEngine.Networking.DownloadHandler));
    }
}
