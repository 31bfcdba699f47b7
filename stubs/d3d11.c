/* Stand-in for Direct3D 11 and d3dcompiler_47.dll, which Linux lacks: built under both names, it lets
   the checks run. D3D11CreateDevice answers S_OK and makes nothing. */
int D3D11CreateDevice(void)
{
    return 0;
}
