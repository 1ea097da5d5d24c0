#!/bin/bash
# Part of the weighbridge scale stand-in: puts a weight (whole kg) on the scale of scale.py, as one
# frame in the format App.config's scale keys parse: "+", six digits, CR LF ("+012340").
# Usage: weigh.sh KG [FOLDER]
printf '+%06d\r\n' "$1" > "${2:-$(dirname "$0")/../../DorvaDor/bin/Debug/net48}/SCALE"
