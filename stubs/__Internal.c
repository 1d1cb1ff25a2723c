/* Stand-in for the iOS native plugin that IOSAPI reaches through DllImport("__Internal").
   The device and its services (notifications, mail, App Store, Flurry) are not here:
   each function writes its call to standard output as one line and flushes. */
#include <stdarg.h>
#include <stdio.h>

static void report(const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vprintf(format, args);
    va_end(args);
    putchar('\n');
    fflush(stdout);
}

void LocalPush(const char *unique, const char *context, int sec)
{
    report("LocalPush(%s, %s, %d)", unique, context, sec);
}

void CancelPush(const char *unique)
{
    report("CancelPush(%s)", unique);
}

void CancelAllPush(void)
{
    report("CancelAllPush()");
}

void feedBackEmail(const char *address)
{
    report("feedBackEmail(%s)", address);
}

void checkNotification(void)
{
    report("checkNotification()");
}

void versionUpdate(const char *path)
{
    report("versionUpdate(%s)", path);
}

void checkNetwork(void)
{
    report("checkNetwork()");
}

void scoreAtAPPStore(const char *path, const char *context)
{
    report("scoreAtAPPStore(%s, %s)", path, context);
}

void nobodyHere(const char *context)
{
    report("nobodyHere(%s)", context);
}

void flurryStart(const char *appid)
{
    report("flurryStart(%s)", appid);
}
