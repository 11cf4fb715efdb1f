/* Stand-in for the Windows user32.dll call DestroyIcon, mapped in by a Mono dllmap in
 * GallaLor2.exe.config. Under Mono an icon made by Bitmap.GetHicon belongs to the managed Icon
 * that goes on using it, so this frees nothing and reports success. */
int DestroyIcon(void *handle)
{
    (void)handle;
    return 1;
}
