// Stand-in for tolua#'s Lua_Debug: the layout of Lua 5.4's lua_Debug.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Lua_Debug
    {
        public int eventcode;
        public IntPtr name;
        public IntPtr namewhat;
        public IntPtr what;
        public IntPtr source;
        public UIntPtr srclen;
        public int currentline;
        public int linedefined;
        public int lastlinedefined;
        public byte nups;
        public byte nparams;
        public byte isvararg;
        public byte istailcall;
        public ushort ftransfer;
        public ushort ntransfer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public byte[] short_src;
        public IntPtr i_ci;
    }
}
