namespace Midero.Client.Help.Properties {
[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal class Resources {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal Resources() {
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if ((resourceMan == null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Midero.Client.Help.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return resourceCulture;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            resourceCulture = value;
        }
    }
    internal static System.Drawing.Bitmap ball {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4800), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap ball_normal {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4812), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap ball_pressed {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4838), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Icon clear {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4866), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    internal static System.Drawing.Bitmap close_normal {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4880), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap close_press {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4908), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap dot {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4934), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap network {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4944), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap network_normal {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4962), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap network_pressed {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(4994), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap normal_clear_btn {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(5028), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap over_clear_btn {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(5064), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap press_clear_btn {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(5096), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    internal static System.Drawing.Bitmap up_and_down {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            object obj = ResourceManager.GetObject(Strings.StringTable.Get(5130), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
}
