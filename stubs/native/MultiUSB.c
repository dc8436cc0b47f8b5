/* Stand-in for the Data I/O unit behind MultiUSB.dll (a device, not rebuilt), found by Mono as
 * libMultiUSB.so beside the assembly. Only the calls the component makes. The unit's sensors are
 * read from the environment: MUU_ANALOG<channel> the input (0 when unset), MUU_FAKTOR<channel> and
 * MUU_OFFSET<channel> its calibration (1 and 0 when unset); MUU_DEVTYPE the unit's own device type
 * (1 when unset), the only type it connects as. Calls answer -1 for success. */
#include <stdio.h>
#include <stdlib.h>

#define VERSION(major, minor, revision) (((major) << 16) | ((minor) << 8) | (revision))

static int m_devType = -1;
static double m_pathlenA, m_pathlenB;

static double setting(const char *name, int channel, double defaultValue)
{
    char key[32];
    const char *value;

    snprintf(key, sizeof key, "%s%d", name, channel);
    value = getenv(key);
    return value ? atof(value) : defaultValue;
}

unsigned int MUU_GetDLLVersionVB(void) { return VERSION(1, 0, 0); }

void MUU_SetDevTypeAndNoVB(int deviceType, int deviceNo) { m_devType = deviceType; }

int MUU_ConnectVB(void)
{
    const char *unitType = getenv("MUU_DEVTYPE");

    return m_devType == (unitType ? atoi(unitType) : 1) ? -1 : 0;
}

int MUU_DisconnectVB(void) { return -1; }

int MUU_GetMultiUSBVersionVB(unsigned int *version)
{
    *version = VERSION(1, 42, 0);
    return -1;
}

double MUU_GetPathlenAVB(void) { return m_pathlenA; }
int MUU_SetPathlenAVB(double pathlen) { m_pathlenA = pathlen; return -1; }
double MUU_GetPathlenBVB(void) { return m_pathlenB; }
int MUU_SetPathlenBVB(double pathlen) { m_pathlenB = pathlen; return -1; }

double MUU_GetAnalogValueVB(unsigned int channel)
{
    return setting("MUU_ANALOG", channel, 0) * setting("MUU_FAKTOR", channel, 1) + setting("MUU_OFFSET", channel, 0);
}

int MUU_GetSettingsAnalogVB(int channel, double *faktor, double *offset, char *text, char *unit)
{
    *faktor = setting("MUU_FAKTOR", channel, 1);
    *offset = setting("MUU_OFFSET", channel, 0);
    text[0] = 0;
    unit[0] = 0;
    return -1;
}
