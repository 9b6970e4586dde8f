set -e
dotnet build
d=$(mktemp -d)
for t in 123456789012 "E-way bill 3310001234, Acme Ltd"; do
  sh example.sh "$t" $d
  [ "$(zbarimg -q --raw "$d/$(echo "$t" | cut -c-28).jpg")" = "$t" ]
done
echo 2 passed, 0 failed
