/* Plain stand-in for Windows' wininet.dll (InternetGetConnectedState), so the program's P/Invoke resolves under Mono. */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02

/* Connected when a network interface other than loopback is up; that interface is reported as a LAN connection. */
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *i;
    int up = 0;
    (void)reserved;
    if (getifaddrs(&list) != 0)
    {
        return 0;
    }
    for (i = list; i != 0; i = i->ifa_next)
    {
        if (i->ifa_addr != 0 && (i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK))
        {
            up = 1;
        }
    }
    freeifaddrs(list);
    if (flags != 0)
    {
        *flags = up ? INTERNET_CONNECTION_LAN : 0;
    }
    return up;
}
