/*
 * Stand-in for port.dll, the native serial-port library, built as libport.so.
 * It simulates one serial port at a time wired to a loopback plug: DSR and DCD
 * follow DTR, CTS follows RTS and RI follows TXD. Which COM ports are present
 * comes from PORTDLL_PORTS, a comma-separated list of numbers read at each
 * OPENCOM ("" means none); unset, COM1 and COM2 are present.
 */
#include <stdlib.h>
#include <string.h>

static int com, dtr, rts, txd;

static int present(int port)
{
    const char *list = getenv("PORTDLL_PORTS");
    const char *p;

    if (list == NULL)
        list = "1,2";
    for (p = list; *p; p++)
        if ((p == list || p[-1] == ',') && atoi(p) == port)
            return 1;
    return 0;
}

/* "COMn:1200,n,8,1" opens port n; bool is marshalled as a 4-byte int. */
int OPENCOM(const char *settings)
{
    int port = strncmp(settings, "COM", 3) == 0 ? atoi(settings + 3) : 0;

    com = port > 0 && present(port) ? port : 0;
    dtr = rts = txd = 0;
    return com != 0;
}

void CLOSECOM(void) { com = 0; }

void DTR(int state) { dtr = state != 0; }
void RTS(int state) { rts = state != 0; }
void TXD(int state) { txd = state != 0; }

int CTS(void) { return com && rts; }
int DSR(void) { return com && dtr; }
int DCD(void) { return com && dtr; }
int RI(void) { return com && txd; }
