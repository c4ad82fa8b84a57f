# The printer's stand-in (sourced by start.sh and run-tests.sh): Debian's CUPS with its PDF printer (cups-pdf), which
# writes each job as a PDF into the printing user's ~/PDF. Starts cupsd when it isn't running and adds the printer PDF
# as the default when there is none; both need root (or sudo).
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
if command -v cupsd >/dev/null; then
  pgrep -x cupsd >/dev/null || $SUDO cupsd || echo "printer.sh: cupsd could not be started (needs root)" >&2
  for i in 1 2 3 4 5; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
  lpstat -p PDF >/dev/null 2>&1 || { $SUDO lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd \
    && $SUDO lpadmin -d PDF; } 2>/dev/null || echo "printer.sh: the printer PDF could not be added (needs root)" >&2
else
  echo "printer.sh: no CUPS here (apt-get install cups printer-driver-cups-pdf): printing finds no printer" >&2
fi
