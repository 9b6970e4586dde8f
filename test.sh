set -e
dotnet build
for t in 123456789012 "E-way bill 3310001234, Acme Ltd"; do
  sh example.sh "$t" bin
  [ "$(zbarimg -q --raw "bin/$(echo "$t" | cut -c-28).jpg")" = "$t" ]
done
echo 2 passed, 0 failed
