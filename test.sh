set -e
[ "$(dotnet run -- o p)" = "Stronghold on The Moon" ]
echo "1 passed, 0 failed"
