/*
 * Stand-in for Kernel32's performance counter, built as libkernel32.so:
 * CLOCK_MONOTONIC counted at 10 MHz. PortDLLDemo.dll.config maps Kernel32.dll here.
 */
#include <time.h>

#define FREQUENCY 10000000LL

int QueryPerformanceCounter(long long *count)
{
    struct timespec now;

    clock_gettime(CLOCK_MONOTONIC, &now);
    *count = now.tv_sec * FREQUENCY + now.tv_nsec / (1000000000LL / FREQUENCY);
    return 1;
}

int QueryPerformanceFrequency(long long *frequency)
{
    *frequency = FREQUENCY;
    return 1;
}
