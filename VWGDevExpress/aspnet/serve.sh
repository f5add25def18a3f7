#!/bin/bash
# Serves WebForm1.aspx (008) on http://127.0.0.1:$PORT/WebForm1.aspx with Apache and mod_mono.
#   bash VWGDevExpress/aspnet/serve.sh start   # after the build; the server's console goes to $RUN/apache.out
#   bash VWGDevExpress/aspnet/serve.sh stop
# PORT (default 8082) and RUN (default /tmp/vwgdevexpress) can be set in the environment.
set -e
HERE="$(cd "$(dirname "$0")/.." && pwd)"
RUN="${RUN:-/tmp/vwgdevexpress}"
PORT="${PORT:-8082}"
case "$1" in
start)
    rm -rf "$RUN/site" && mkdir -p "$RUN/site/bin" "$RUN/home"
    cp "$HERE/WebForm1.aspx" "$HERE/Web.config" "$RUN/site/"
    cp "$HERE"/bin/*.dll "$RUN/site/bin/"
    sed "s|@RUN@|$RUN|g; s|@PORT@|$PORT|g" "$HERE/aspnet/httpd.conf.in" > "$RUN/httpd.conf"
    printf '#!/bin/sh\nHOME=%s/home exec /usr/bin/mod-mono-server4 "$@" 1>&2\n' "$RUN" > "$RUN/mono-server.sh"
    chmod 755 "$RUN/mono-server.sh"
    chown -R www-data:www-data "$RUN/home"
    chmod -R a+rX "$RUN"
    # its own session: stopping it must not reach the caller's process group
    setsid /usr/sbin/apache2 -f "$RUN/httpd.conf" -DFOREGROUND > "$RUN/apache.out" 2>&1 &
    echo $! > "$RUN/apache.pid"
    for i in $(seq 1 50); do
        (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
        sleep 0.2
    done
    echo "serving http://127.0.0.1:$PORT/WebForm1.aspx (pid $(cat "$RUN/apache.pid"), log $RUN/apache.out)"
    ;;
stop)
    [ -f "$RUN/apache.pid" ] && kill -TERM "$(cat "$RUN/apache.pid")" && rm -f "$RUN/apache.pid"
    ;;
*)
    echo "usage: serve.sh start|stop" >&2; exit 2
    ;;
esac
