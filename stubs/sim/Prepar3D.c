/*
 * Stand-in for the Prepar3D flight simulator (the host program that FSMonitorLibrary reads and
 * that PublicService.IsRunning looks for by the process name "Prepar3D").
 *
 * Usage: Prepar3D <track file>
 *
 * Track file (text, numbers separated by blanks):
 *   first line: wind speed (kt) and wind direction (deg)
 *   then one sample a line, one second apart: latitude, longitude, altitude (ft), indicated
 *   airspeed (kt), vertical speed (ft/s), true heading (deg), G force, pitch (deg), bank (deg),
 *   on ground (0/1), altitude above ground (ft), crashed (0/1). Lines that do not hold twelve
 *   numbers are skipped.
 *
 * Once a second it replaces the feed file <TMPDIR or /tmp>/p3d_feed.txt whole (written to a
 * temporary file, then renamed) with two lines:
 *   <wind speed> <wind direction>
 *   <t> <the twelve values of the current sample, in the order above>
 * where t is the sample's time in seconds from the first sample. After the last sample it keeps
 * publishing that sample until it is stopped (SIGTERM/SIGINT), and then removes the feed.
 */
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

static volatile sig_atomic_t stopped = 0;

static void on_stop(int sig)
{
    (void)sig;
    stopped = 1;
}

int main(int argc, char **argv)
{
    char line[1024], feed[4096], tmp[4096];
    double wind[2], v[12];
    int have = 0;
    long t = -1;
    const char *dir = getenv("TMPDIR");
    FILE *in, *out;

    if (argc < 2)
    {
        fprintf(stderr, "usage: Prepar3D <track file>\n");
        return 2;
    }
    in = fopen(argv[1], "r");
    if (in == NULL || fgets(line, sizeof line, in) == NULL
        || sscanf(line, "%lf %lf", &wind[0], &wind[1]) != 2)
    {
        fprintf(stderr, "Prepar3D: cannot read the wind line of %s\n", argv[1]);
        return 1;
    }
    if (dir == NULL || *dir == '\0')
        dir = "/tmp";
    snprintf(feed, sizeof feed, "%s/p3d_feed.txt", dir);
    snprintf(tmp, sizeof tmp, "%s/p3d_feed.txt.tmp", dir);
    signal(SIGTERM, on_stop);
    signal(SIGINT, on_stop);

    while (!stopped)
    {
        /* The next sample of the track, if any is left. */
        while (in != NULL)
        {
            if (fgets(line, sizeof line, in) == NULL)
            {
                fclose(in);
                in = NULL;
            }
            else if (sscanf(line, "%lf %lf %lf %lf %lf %lf %lf %lf %lf %lf %lf %lf",
                            &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &v[6], &v[7], &v[8],
                            &v[9], &v[10], &v[11]) == 12)
            {
                have = 1;
                t++;
                break;
            }
        }
        if (have)
        {
            out = fopen(tmp, "w");
            if (out != NULL)
            {
                fprintf(out, "%g %g\n%ld %.6f %.6f %g %g %g %g %g %g %g %d %g %d\n",
                        wind[0], wind[1], t, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7],
                        v[8], v[9] != 0, v[10], v[11] != 0);
                fclose(out);
                rename(tmp, feed);
            }
        }
        sleep(1);
    }
    unlink(feed);
    return 0;
}
