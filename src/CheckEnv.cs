using System;
using System.Runtime.InteropServices;

namespace CheckEnv
{
    /// <summary>
    /// True when Direct3D 11 can make a device on the hardware driver.
    /// </summary>
    static class Direct3D11Test
    {
        [DllImport("d3d11.dll")]
        static extern int D3D11CreateDevice(IntPtr adapter, int driverType, IntPtr software, uint flags,
            IntPtr featureLevels, uint featureLevelCount, uint sdkVersion, IntPtr device, IntPtr featureLevel,
            IntPtr immediateContext);

        public static bool Test()
        {
            try
            {
                // Hardware driver (1), SDK version 7; with no device pointer it only answers whether a
                // device could be made.
                return D3D11CreateDevice(IntPtr.Zero, 1, IntPtr.Zero, 0, IntPtr.Zero, 0, 7, IntPtr.Zero,
                    IntPtr.Zero, IntPtr.Zero) >= 0;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// True when d3dcompiler_47.dll loads.
    /// </summary>
    static class D3DCompilerTest
    {
        public static bool Test()
        {
            return NativeLibrary.TryLoad("d3dcompiler_47.dll", out _);
        }
    }
}
