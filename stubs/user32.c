/* Stand-in for Windows' user32.dll under Mono, which lacks the entry point: only SetProcessDPIAware,
   which Program.Main calls. X11 has no per-process DPI awareness to switch on, so it reports success.
   The build puts it in the program's folder as libuser32.dll.so, where Mono looks first. */
int SetProcessDPIAware(void)
{
    return 1;
}
