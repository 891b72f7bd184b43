/* Stand-in for Windows' user32.dll (not the real library): the one export the add-in's dialogs call.
   Mono finds it as libuser32.so beside the assembly. SetWindowLong has no window manager to talk to
   here, so it changes nothing and returns 0, the "no previous value" answer. */
void *SetWindowLong(void *hWnd, int nIndex, int dwNewLong)
{
    (void)hWnd;
    (void)nIndex;
    (void)dwNewLong;
    return 0;
}
