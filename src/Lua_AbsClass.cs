/*
 * Gives Lua read and write access to the integer field x of AbsClass instances; no constructor is
 * passed to createTypeMetatable, so Lua does not create AbsClass instances through this binding.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_AbsClass : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_x(IntPtr l)
    {
        try
        {
            AbsClass self=(AbsClass)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.x);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_x(IntPtr l)
    {
        try
        {
            AbsClass self=(AbsClass)checkSelf(l);
            System.Int32 v;
            // Index 1 holds the instance, so the new value is read from index 2, and only the
            // success flag is returned.
            checkType(l, 2, out v);
            self.x = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "AbsClass");
        addMember(l, "x", get_x, set_x, true);
        createTypeMetatable(l, null, typeof(AbsClass));
    }
}
