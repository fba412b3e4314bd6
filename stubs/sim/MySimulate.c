/*
 * Stand-in for MySimulate, the simulator of the FYX subject (FYXMainControl finds it by the
 * process name "MySimulate" and at the end of the round reads its result file).
 *
 * Usage: MySimulate <crash 0/1> <flying time s>
 *
 * Runs until it is stopped (SIGTERM/SIGINT). The program reads the result file while it is still
 * running, so the file is written at start, rewritten once a second and once more when stopped:
 *   D:/MySimulate/fly_score/fly_score.json (in the working folder, folders created)
 *   {"crash":<0/1>,"fly_time":<s>,"punished_time":0,"time_stamp":<current Unix time>}
 * Each write goes to a temporary file that is then renamed, so a reader never sees half a file.
 */
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define DIR "D:/MySimulate/fly_score"
#define FILE_NAME DIR "/fly_score.json"

static volatile sig_atomic_t stopped = 0;

static void on_stop(int sig)
{
    (void)sig;
    stopped = 1;
}

static void write_score(int crash, double fly_time)
{
    FILE *f = fopen(FILE_NAME ".tmp", "w");
    if (!f)
        return;
    fprintf(f, "{\"crash\":%d,\"fly_time\":%.2f,\"punished_time\":0,\"time_stamp\":%ld}\n",
            crash, fly_time, (long)time(NULL));
    fclose(f);
    rename(FILE_NAME ".tmp", FILE_NAME);
}

int main(int argc, char **argv)
{
    struct sigaction sa = {0};
    int crash;
    double fly_time;

    if (argc != 3) {
        fprintf(stderr, "usage: %s <crash 0/1> <flying time s>\n", argv[0]);
        return 2;
    }
    crash = atoi(argv[1]);
    fly_time = atof(argv[2]);
    sa.sa_handler = on_stop;
    sigaction(SIGTERM, &sa, NULL);
    sigaction(SIGINT, &sa, NULL);
    mkdir("D:", 0755);
    mkdir("D:/MySimulate", 0755);
    mkdir(DIR, 0755);
    while (!stopped) {
        write_score(crash, fly_time);
        sleep(1);
    }
    write_score(crash, fly_time);
    return 0;
}
