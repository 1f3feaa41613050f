# Installs Debian's Mono with its 32-bit runtime (the library runs only in a 32-bit process) and puts
# a `mono` wrapper for that runtime first on PATH. Source it: `. tools/mono32.sh`.
# Recipe: shared/NOTES.md. armhf on an arm64 host, i386 on an amd64 host.
_m32_top=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
_m32_dir="$_m32_top/.mono32"
if [ ! -x "$_m32_dir/bin/mono" ]; then
  case "$(dpkg --print-architecture)" in arm64) F=armhf ;; *) F=i386 ;; esac
  SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
  $SUDO dpkg --add-architecture $F && $SUDO apt-get update -qq &&
  $SUDO env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends \
    mono-devel libc6:$F libgcc-s1:$F zlib1g:$F libgssapi-krb5-2:$F >/dev/null &&
  mkdir -p "$_m32_dir/deb" "$_m32_dir/bin" &&
  (cd "$_m32_dir/deb" && apt-get download -qq mono-runtime-sgen:$F mono-runtime-common:$F &&
   for d in *.deb; do dpkg -x "$d" "$_m32_dir/root"; done) &&
  sed "s#\$mono_libdir#$_m32_dir/root/usr/lib#g" /etc/mono/config > "$_m32_dir/config" &&
  printf '#!/bin/sh\nMONO_CONFIG=%s/config LD_LIBRARY_PATH=%s/root/usr/lib exec %s/root/usr/bin/mono-sgen "$@"\n' \
    "$_m32_dir" "$_m32_dir" "$_m32_dir" > "$_m32_dir/bin/mono" &&
  chmod +x "$_m32_dir/bin/mono"
fi
export PATH="$_m32_dir/bin:$PATH"
