#!/usr/bin/env bash
# Stand-in for a printer: these machines have none, so this sets up Debian's CUPS with its PDF
# driver (cups-pdf). It installs cups and printer-driver-cups-pdf if they are missing, sets the
# folder cups-pdf writes its PDF files to (first argument, default /var/spool/cups-pdf/out),
# starts cupsd if it is not running, and adds a queue "PDF" on the cups-pdf backend as the
# default printer. The program's print dialog then lists PDF, and a printed configuration lands
# in that folder as a PDF file; check its text with pdftotext (poppler-utils). Run it as root.
set -euo pipefail
out="${1:-/var/spool/cups-pdf/out}"

if ! command -v cupsd >/dev/null || [ ! -x /usr/lib/cups/backend/cups-pdf ]; then
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi

mkdir -p "$out"
chmod 1777 "$out"
# Every job, whoever sends it, goes to the one folder.
sed -i -E "s|^#?Out .*|Out $out|; s|^#?AnonDirName .*|AnonDirName $out|" /etc/cups/cups-pdf.conf
grep -q "^Out " /etc/cups/cups-pdf.conf || echo "Out $out" >> /etc/cups/cups-pdf.conf
grep -q "^AnonDirName " /etc/cups/cups-pdf.conf || echo "AnonDirName $out" >> /etc/cups/cups-pdf.conf

if ! lpstat -r >/dev/null 2>&1 || lpstat -r 2>&1 | grep -q "not running"; then
    cupsd
    for i in $(seq 1 50); do
        lpstat -r 2>&1 | grep -q "is running" && break
        sleep 0.2
    done
fi

lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
lpstat -d
echo "PDF files go to $out"
