#!/usr/bin/env bash
# Builds if needed, starts the API server stand-in on 127.0.0.1:8765 (the port the settings name),
# runs the program, and stops the server when the program exits.
set -e
cd "$(dirname "$0")"
dotnet build YouTubeBubble.slnx -nologo -v q
mono stubs/ApiServer/bin/Debug/net48/ApiServer.exe 8765 &
server=$!
trap 'kill $server' EXIT
MONO_IOMAP=all mono YouTubeBubble/bin/Debug/net48/YouTubeBubble.exe
