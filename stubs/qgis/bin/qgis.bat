#!/usr/bin/env python3
# Stand-in for the map program QGIS (a host program that cannot run here), started by ZaldeTro as
# <QGISPath>\bin\qgis.bat <project.qgs>. It listens on 127.0.0.1:57780 for the map link's messages
# (the path of a command file), prints each message with the command file's lines, and replies.
# The map runs, as QGIS does, as a process named qgis (see serve_as_qgis).
#   qgis.bat <project.qgs>                  run as the map
#   qgis.bat --send <port> <command ...>    send one command line (e.g. "Cards 3 <key>",
#                                           "Reports 1.1 <key>") to the program's receiver port
import os
import shutil
import signal
import socket
import subprocess
import sys
import tempfile

MAP_PORT = 57780


def send(port, text):
    with socket.create_connection(("127.0.0.1", port), timeout=10) as s:
        s.sendall(text.encode("utf-8"))
        print("reply:", s.recv(4096).decode("utf-8", "replace"), flush=True)


def serve(project):
    print("map project:", project, flush=True)
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    try:
        srv.bind(("127.0.0.1", MAP_PORT))
    except OSError:
        print("the map is already running", flush=True)
        return
    srv.listen(5)
    while True:
        conn, _ = srv.accept()
        with conn:
            message = conn.recv(4096).decode("utf-8", "replace")
            print("message:", message, flush=True)
            try:
                with open(message.replace("\\", "/"), encoding="utf-8") as f:
                    for line in f:
                        print("  " + line.rstrip("\r\n"), flush=True)
            except OSError as e:
                print("  command file not read:", e, flush=True)
            conn.sendall("OK".encode("utf-8"))


def serve_as_qgis(project):
    # The program starts no second map while a process named qgis runs. Mono names a process after
    # its executable (/proc/<pid>/exe; the full path for a process it started itself), so the map
    # runs as a child of this process on a copy of the interpreter named qgis, and ends with it.
    folder = os.path.join(tempfile.gettempdir(), "qgis-%d" % os.getuid())
    os.makedirs(folder, exist_ok=True)
    fd, copy = tempfile.mkstemp(dir=folder)
    os.close(fd)
    shutil.copy2(os.path.realpath(sys.executable), copy)
    exe = os.path.join(folder, "qgis")
    os.replace(copy, exe)
    env = dict(os.environ, PYTHONHOME=sys.prefix + os.pathsep + sys.exec_prefix)
    with subprocess.Popen([exe, os.path.abspath(__file__), project], env=env) as child:
        signal.signal(signal.SIGTERM, lambda *_: child.terminate())
        child.wait()


if __name__ == "__main__":
    if len(sys.argv) > 3 and sys.argv[1] == "--send":
        send(int(sys.argv[2]), " ".join(sys.argv[3:]))
    elif os.path.basename(os.readlink("/proc/self/exe")) == "qgis":
        serve(sys.argv[1] if len(sys.argv) > 1 else "")
    else:
        serve_as_qgis(sys.argv[1] if len(sys.argv) > 1 else "")
