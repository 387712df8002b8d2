/* Plain stand-in for the product's "DordaVia Data Service" program: a process of that name that runs until it is closed or killed. */
#include <signal.h>
#include <unistd.h>

int main(void)
{
    signal(SIGTERM, SIG_DFL);
    for (;;)
        pause();
}
