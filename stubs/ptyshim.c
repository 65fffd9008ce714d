/* Stand-in for a serial device's modem lines, for tests and tries only: an LD_PRELOAD library that lets
   Mono's SerialPort open a socat pseudo-terminal. A pty has no modem lines, so TIOCMGET, TIOCMSET, TIOCMBIS
   and TIOCMBIC answer ENOTTY there; this answers them with success (TIOCMGET giving 0) and passes all else on.
   Build: gcc -shared -fPIC -o /tmp/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd,unsigned long req,...){
  static int (*real)(int,unsigned long,...);
  va_list ap;va_start(ap,req);void *arg=va_arg(ap,void *);va_end(ap);
  if(!real)real=(int (*)(int,unsigned long,...))dlsym(RTLD_NEXT,"ioctl");
  int r=real(fd,req,arg);
  if(r<0&&errno==ENOTTY&&(req==TIOCMGET||req==TIOCMSET||req==TIOCMBIS||req==TIOCMBIC)){
    if(req==TIOCMGET)*(int *)arg=0;
    return 0;
  }
  return r;
}
