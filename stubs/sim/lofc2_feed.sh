#!/bin/bash
# Stands in for the LOFC2 game: connects to the adapter (lofcAdapter, 127.0.0.1:18090), sends a
# telemetry file row by row and disconnects.
# Usage: lofc2_feed.sh [telemetry file] [seconds between rows, default 1] [port, default 18090]
file=${1:-$(dirname "$0")/lofc2_telemetry.txt}
delay=${2:-1}
port=${3:-18090}
exec 3<>"/dev/tcp/127.0.0.1/$port" || exit 1
while IFS= read -r row || [ -n "$row" ]; do
    printf '%s\n' "$row" >&3 2>/dev/null || exit 1
    sleep "$delay"
done < "$file"
exec 3>&-
