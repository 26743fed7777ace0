#!/bin/sh
# Starts Frame Cleaner from its install folder out/ (built by "dotnet build src"):
# run.sh [EN|DE] [image folder]
here=$(cd "$(dirname "$0")" && pwd)
export FONTCONFIG_FILE="$here/stubs/fonts.conf"
ln -sfn "$here/stubs/FFMPEGbin" "$here/out/FFMPEGbin"
cd "$here/out" && exec mono CineFrameCleaner.exe "$@"
