/* Stand-in for Windows' Rpcrt4.dll, which OrganizationServiceContext.SaveChanges calls through
 * P/Invoke (UuidCreateSequential) to give a new record its id. The build compiles this file to
 * libRpcrt4.so beside the binaries (Rpcrt4.targets). It fills in a random GUID (version 4). */
#include <sys/random.h>

int UuidCreateSequential(unsigned char uuid[16])
{
    getrandom(uuid, 16, 0);
    /* The GUID's third group is stored little-endian, so its version nibble is in byte 7. */
    uuid[7] = (uuid[7] & 0x0F) | 0x40;
    uuid[8] = (uuid[8] & 0x3F) | 0x80;
    return 0; /* RPC_S_OK */
}
