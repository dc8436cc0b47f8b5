/* Stand-in for the one Windows API function the component calls in kernel32.dll (the host here is
 * Linux): GetDefaultCommConfigA answers nonzero when a port of that name is present, that is, a
 * file or link of that name in the working folder that opens for reading and writing, since Mono's
 * SerialPort opens a port name as a path. Found through the dllmap in WinCanTG09.dll.config. */
#include <fcntl.h>
#include <unistd.h>

int GetDefaultCommConfigA(const char *name, void *config, int *size)
{
    int fd = open(name, O_RDWR | O_NOCTTY | O_NONBLOCK);

    if (fd < 0)
        return 0;
    close(fd);
    return 1;
}
