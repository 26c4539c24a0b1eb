#!/bin/sh
# Stand-in for the Sysinternals PsTools (psexec.exe ... pssuspend.exe): Windows programs
# that command other machines, which can't be had here and are not rebuilt. Each tool's
# name in this folder links to this script. It writes a banner naming itself to standard
# error, where the real tools write theirs, and each argument it received on a line of
# its own to standard output. As psexec it then runs the program named after psexec's
# switches, with its arguments, on this machine in place of the remote one.
sName=$(basename "$0")
echo "$sName: stand-in for the Sysinternals PsTools (stubs/pstools), no remote machine is used" >&2
for sArg in "$@"; do
	printf '%s\n' "$sArg"
done
[ "$sName" = psexec.exe ] || exit 0

# pass over \\computer, @file and the switches, with the values of -u -p -e -w -a
while [ $# -gt 0 ]; do
	case "$1" in
		-u|-p|-e|-w|-a) shift 2 ;;
		-*|\\\\*|@*) shift ;;
		*) exec "$@" ;;
	esac
done
