/* Stand-in for the trading terminal, which these machines lack. Its process is named "terminal", as
   InputHandler.IsMetatraderRunning looks for, and like the terminal's side it is a client of the command
   server on 127.0.0.1:25697 (waiting until the server listens): it prints "connected", then each command line it receives. */
#include <arpa/inet.h>
#include <stdio.h>
#include <sys/socket.h>
#include <unistd.h>

int main(void)
{
    struct sockaddr_in server = { .sin_family = AF_INET, .sin_port = htons(25697) };
    inet_pton(AF_INET, "127.0.0.1", &server.sin_addr);
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    while (connect(fd, (struct sockaddr *)&server, sizeof server) != 0)
    {
        close(fd);
        sleep(1);
        fd = socket(AF_INET, SOCK_STREAM, 0);
    }
    printf("connected\n");
    fflush(stdout);
    char buffer[256];
    ssize_t n;
    while ((n = read(fd, buffer, sizeof buffer)) > 0)
    {
        fwrite(buffer, 1, n, stdout);
        fflush(stdout);
    }
    return 0;
}
