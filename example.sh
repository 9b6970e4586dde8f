MONO_IOMAP=all csharp -r:bin/Debug/net48/TallyQRCodeGen.dll -e "new TallyQRCodeGen.TallyQRCodeGen().QRCodeGen(\"$1\", \"$2\")"
