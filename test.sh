# Runs the example: the first two requests are tracked, in order.
dotnet build example -v q || exit 1
out=$(mono example/bin/Debug/net48/Example.exe "" bytes=0- bytes=9-)
if [ "$out" = "tracked Range=
tracked Range=bytes=0-" ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
