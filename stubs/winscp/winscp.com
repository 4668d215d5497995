#!/usr/bin/env bash
# Stands in for WinSCP's console program winscp.com (a host program; no SFTP server is reached here).
# It reads the script the program writes to its standard input; each "put FILE" copies FILE into the
# folder "outbox" beside this script, which stands for the remote server. Other commands are noted.
outbox="$(dirname "$0")/outbox"
mkdir -p "$outbox"
while IFS= read -r line; do
  line="${line%$'\r'}"
  case "$line" in
    put\ *)
      file="${line#put }"; file="${file//\\//}"
      cp "$file" "$outbox/" && echo "put $file: copied to $outbox" || exit 2 ;;
    open\ *) echo "open: ${line#open }" | sed -E 's#//[^@/]*@#//***@#' ;;
    *) echo "$line" ;;
  esac
done
exit 0
