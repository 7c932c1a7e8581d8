/// <summary>
/// Exposes Unity's particle-system size-over-lifetime module to Lua scripts through SLua. `reg`
/// opens a type table, pairs each getter with its setter under a Lua member name, then builds the
/// metatable with `constructor` as the creation function and `System.ValueType` as the base type.
/// Every accessor reads the module from stack slot 1 into a local struct copy. Getters push a true
/// flag and then the property value. Setters read the new value from slot 2, assign it to the copy
/// and hand the copy to `setBack` so the change does not stay local. Every callback catches any
/// exception and returns whatever `error` returns for it.
/// </summary>
public class Lua_UnityEngine_ParticleSystem_SizeOverLifetimeModule : SLua.LuaObject {
    public Lua_UnityEngine_ParticleSystem_SizeOverLifetimeModule() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        // Lua passes no arguments that this code reads, so the result is always a
        // default-initialised module struct.
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            self = new UnityEngine.ParticleSystem.SizeOverLifetimeModule();
            // The success flag is pushed before the payload, the same order every getter in this
            // class uses.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self);
            // Two values were pushed: the flag and the new module.
            return 2;
        } catch (System.Exception e) {
            // Any exception from creating or pushing the struct is routed to `error` instead of
            // escaping into native code.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_enabled(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            // Slot 1 must hold a module; `self` is a copy of it, because the module is a struct.
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            // The flag comes first, so a successful read returns the flag and then the value.
            SLua.LuaObject.pushValue(l, true);
            // The bool is pushed as is; nothing is cached or converted here.
            SLua.LuaObject.pushValue(l, self.enabled);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_enabled(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            bool v;
            // Slot 2 must hold a Lua boolean; any other type ends in the catch block.
            SLua.LuaObject.checkType(l, 2, out v);
            // This changes only the local copy of the struct.
            self.enabled = v;
            // Without this call the assignment above would affect only the local copy, since
            // `self` was copied out of slot 1.
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            // Only the flag is returned; a setter pushes no value.
            return 1;
        } catch (System.Exception e) {
            // Failures from either argument check or the assignment are all reported through
            // `error`.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_size(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            SLua.LuaObject.pushValue(l, true);
            // `size` is a `MinMaxCurve` struct and is pushed as a value, so Lua receives a copy of
            // the curve.
            SLua.LuaObject.pushValue(l, self.size);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_size(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            UnityEngine.ParticleSystem.MinMaxCurve v;
            // The new curve is read as a value type from slot 2, the same way the module itself is
            // read from slot 1.
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.MinMaxCurve>(l, 2, out v);
            self.size = v;
            // The write-back happens only after the assignment, so a failed read of slot 2 never
            // reaches this line.
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_x(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            SLua.LuaObject.pushValue(l, true);
            // `x` is pushed as its own `MinMaxCurve` value, separate from `size`.
            SLua.LuaObject.pushValue(l, self.x);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_x(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            UnityEngine.ParticleSystem.MinMaxCurve v;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.MinMaxCurve>(l, 2, out v);
            // The x curve follows the same copy, assign and `setBack` order as the other setters.
            self.x = v;
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_y(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            SLua.LuaObject.pushValue(l, true);
            // The y curve is returned the same way as x.
            SLua.LuaObject.pushValue(l, self.y);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_y(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            UnityEngine.ParticleSystem.MinMaxCurve v;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.MinMaxCurve>(l, 2, out v);
            // Assigns the y curve to the local copy before `setBack` writes it back.
            self.y = v;
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_z(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            SLua.LuaObject.pushValue(l, true);
            // The z curve is returned the same way as x and y.
            SLua.LuaObject.pushValue(l, self.z);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_z(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            UnityEngine.ParticleSystem.MinMaxCurve v;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.MinMaxCurve>(l, 2, out v);
            // Assigns the z curve to the local copy before `setBack` writes it back.
            self.z = v;
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_separateAxes(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            SLua.LuaObject.pushValue(l, true);
            // `separateAxes` is a bool, pushed after the success flag.
            SLua.LuaObject.pushValue(l, self.separateAxes);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_separateAxes(System.IntPtr l) {
        try {
            UnityEngine.ParticleSystem.SizeOverLifetimeModule self;
            SLua.LuaObject.checkValueType<UnityEngine.ParticleSystem.SizeOverLifetimeModule>(l, 1, out self);
            bool v;
            // A non-boolean in slot 2 throws before the module is changed.
            SLua.LuaObject.checkType(l, 2, out v);
            self.separateAxes = v;
            // Needed here like in every setter, or Lua would keep the old `separateAxes` value.
            SLua.LuaObject.setBack(l, self);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    public static void reg(System.IntPtr l) {
        // Opens the table for this type name; each `addMember` call below adds to it, so it must
        // come first.
        SLua.LuaObject.getTypeTable(l, "UnityEngine.ParticleSystem.SizeOverLifetimeModule");
        // Each member name maps to one getter and one setter; Lua uses the name given here, so
        // renaming it changes the script-facing API.
        SLua.LuaObject.addMember(l, "enabled", new LuaInterface.LuaCSFunction(get_enabled), new LuaInterface.LuaCSFunction(set_enabled), true);
        SLua.LuaObject.addMember(l, "size", new LuaInterface.LuaCSFunction(get_size), new LuaInterface.LuaCSFunction(set_size), true);
        SLua.LuaObject.addMember(l, "x", new LuaInterface.LuaCSFunction(get_x), new LuaInterface.LuaCSFunction(set_x), true);
        SLua.LuaObject.addMember(l, "y", new LuaInterface.LuaCSFunction(get_y), new LuaInterface.LuaCSFunction(set_y), true);
        SLua.LuaObject.addMember(l, "z", new LuaInterface.LuaCSFunction(get_z), new LuaInterface.LuaCSFunction(set_z), true);
        // `separateAxes` is registered with a getter and setter pair like every other member.
        SLua.LuaObject.addMember(l, "separateAxes", new LuaInterface.LuaCSFunction(get_separateAxes), new LuaInterface.LuaCSFunction(set_separateAxes), true);
        // Finishing step: binds `constructor` as the creation function, registers the Unity struct
        // type and gives `System.ValueType` as its base. It must run after all members are added.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(UnityEngine.ParticleSystem.SizeOverLifetimeModule), typeof(System.ValueType));
    }
}
