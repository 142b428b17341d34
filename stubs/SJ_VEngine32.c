/*
 * Stand-in for SJ_VEngine32, the printer maker's native SDK, which cannot be had here.
 * It talks to no printer and sends nothing over a network: each address keeps one printer's
 * state in memory, and every answer is computed from what the program sent before.
 * Built on Linux as libSJ_VEngine32.so next to SDKTest.exe, where Mono's DllImport finds it.
 * Result codes are the ones MainForm.cs handles.
 */
#include <string.h>

#define MAX_PRINTERS 8
#define MAX_HANDLES 16
#define QUEUE_CAPACITY 8
#define NAME_SIZE 64
#define TEXT_SIZE 256
#define STATUS_NAME_SIZE 10 /* the caller's buffer in MainForm */
#define IP_SIZE 20          /* the caller's buffer in MainForm */

typedef struct
{
    char name[NAME_SIZE];
    char text[TEXT_SIZE];
} DynamicText;

/* A printer, known by its address: its state outlives the connections to it. */
typedef struct
{
    char ip[16];
    int printing;
    char msgName[NAME_SIZE];
    unsigned int counter;
    int deviceTexts;
} Printer;

/* A connection handle, with the dynamic texts queued on this side until they are sent. */
typedef struct
{
    Printer *printer;
    DynamicText local[QUEUE_CAPACITY];
    int localCount;
} Device;

static Printer printers[MAX_PRINTERS];
static Device devices[MAX_HANDLES];

static Device *find(int devID)
{
    if (devID < 1 || devID > MAX_HANDLES || devices[devID - 1].printer == NULL)
        return NULL;
    return &devices[devID - 1];
}

static Printer *printer_at(const char *ip)
{
    int i;
    for (i = 0; i < MAX_PRINTERS && printers[i].ip[0]; i++)
    {
        if (strcmp(printers[i].ip, ip) == 0)
            return &printers[i];
    }
    if (i == MAX_PRINTERS)
        return NULL;
    strcpy(printers[i].ip, ip);
    return &printers[i];
}

/* A dotted IPv4 address: four numbers 0-255 of one to three digits. */
static int is_ipv4(const char *ip)
{
    int parts = 0;
    while (parts < 4)
    {
        int digits = 0, value = 0;
        while (*ip >= '0' && *ip <= '9' && digits < 3)
            value = value * 10 + (*ip++ - '0'), digits++;
        if (digits == 0 || value > 255)
            return 0;
        parts++;
        if (parts < 4 && *ip++ != '.')
            return 0;
    }
    return *ip == '\0';
}

static void copy_bytes(char *dest, int size, const char *src, int len)
{
    if (len < 0)
        len = 0;
    if (len > size - 1)
        len = size - 1;
    memcpy(dest, src, len);
    dest[len] = '\0';
}

int SJ_Create(const char *ip)
{
    int i;
    Printer *printer;
    if (ip == NULL || !is_ipv4(ip) || (printer = printer_at(ip)) == NULL)
        return -3;
    for (i = 0; i < MAX_HANDLES; i++)
    {
        if (devices[i].printer == NULL)
        {
            devices[i].printer = printer;
            devices[i].localCount = 0;
            return i + 1;
        }
    }
    return -3;
}

int SJ_Release(int devID)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    dev->printer = NULL;
    return 1;
}

int SJ_StartPrint(int devID, const char *msgName)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    if (dev->printer->printing)
        return -105;
    copy_bytes(dev->printer->msgName, NAME_SIZE, msgName, (int)strnlen(msgName, NAME_SIZE - 1));
    dev->printer->printing = 1;
    return 1;
}

int SJ_StopPrint(int devID)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    dev->printer->printing = 0;
    return 1;
}

int SJ_AppendLocalDynamicText(int devID, int textLen, const char *text, int nameLen, const char *name)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    if (dev->localCount == QUEUE_CAPACITY)
        return -109;
    copy_bytes(dev->local[dev->localCount].text, TEXT_SIZE, text, textLen);
    copy_bytes(dev->local[dev->localCount].name, NAME_SIZE, name, nameLen);
    dev->localCount++;
    return 1;
}

int SJ_SendLocalDynamicText(int devID)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    if (!dev->printer->printing)
        return -106;
    if (dev->localCount == 0)
        return -107;
    dev->printer->deviceTexts += dev->localCount;
    dev->printer->counter += dev->localCount;
    dev->localCount = 0;
    return 1;
}

int SJ_CleanLocalDynamicText(int devID)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    dev->localCount = 0;
    return 1;
}

int SJ_CleanDeviceDynamicText(int devID)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    dev->printer->deviceTexts = 0;
    return 1;
}

/* The serial number is an FNV-1a hash of the printer's address, never 0. */
int SJ_GetDeviceSN(int devID, unsigned int *sn)
{
    const char *c;
    unsigned int hash = 2166136261u;
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    for (c = dev->printer->ip; *c; c++)
        hash = (hash ^ (unsigned char)*c) * 16777619u;
    *sn = hash ? hash : 1;
    return 1;
}

int SJ_GetDeviceIP(int devID, char *ip)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    copy_bytes(ip, IP_SIZE, dev->printer->ip, (int)strlen(dev->printer->ip));
    return 1;
}

int SJ_GetPrintStatus(int devID, int *isPrinting, char *msgName)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    *isPrinting = dev->printer->printing;
    copy_bytes(msgName, STATUS_NAME_SIZE, dev->printer->msgName,
               dev->printer->printing ? (int)strlen(dev->printer->msgName) : 0);
    return 1;
}

int SJ_GetPrintCounter(int devID, unsigned int *counter)
{
    Device *dev = find(devID);
    if (dev == NULL)
        return -4;
    *counter = dev->printer->counter;
    return 1;
}

int SJ_CleanPrinterHead(int devID)
{
    return find(devID) == NULL ? -4 : 1;
}
