/* Stand-in for Windows' wininet.dll, which NySys.CheckInternetSates calls through DllImport.
 * InternetGetConnectedState answers true when a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *ifa;
    int up = 0;
    *flags = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (ifa = list; ifa != 0; ifa = ifa->ifa_next)
        if ((ifa->ifa_flags & IFF_UP) && !(ifa->ifa_flags & IFF_LOOPBACK))
            up = 1;
    freeifaddrs(list);
    return up;
}
