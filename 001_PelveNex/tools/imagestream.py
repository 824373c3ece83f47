#!/usr/bin/env python3
# Writes the "<name>.ImageStream" entries of a .resx: a serialized System.Windows.Forms.ImageListStreamer
# holding N blank placeholder images, in the form an ImageListStreamer reads back when the designer code
# calls resources.GetObject("<name>.ImageStream"). Mono cannot write one itself (its GetObjectData fails in
# GDI+), so this script lays the bytes out:
#   BinaryFormatter record of ImageListStreamer { byte[] Data }
#   Data = "MSFt" + run-length pairs (count, byte) of: image-list header ("IL", version 0x101, image count,
#          capacity, images per row, cx, cy, background colour, flags, 4 overlay indexes) + one 24-bit BMP
#          holding the images in rows of four, plain light grey, no mask.
# Usage: python3 imagestream.py AddinModule.resx ListwareButtons16:12:16 ListWareButtons:10:32
#        (entry name : image count : image width and height in pixels); other entries are left as they are.
import base64, re, struct, sys

PER_ROW = 4
GREY = b'\xd3\xd3\xd3'

def bmp(width, height):
    stride = (width * 3 + 3) & ~3
    pixels = (GREY * width + b'\0' * (stride - width * 3)) * height
    info = struct.pack('<IiiHHIIiiII', 40, width, height, 1, 24, 0, 0, 0, 0, 0, 0)   # biSizeImage 0: BI_RGB
    return b'BM' + struct.pack('<IHHI', 14 + len(info) + len(pixels), 0, 0, 14 + len(info)) + info + pixels

def image_list(count, size):
    rows = (count + PER_ROW - 1) // PER_ROW
    header = struct.pack('<HHHHHHHIH4h', 0x4C49, 0x101, count, count, PER_ROW, size, size,
                         0xFFFFFFFF, 0x18, -1, -1, -1, -1)   # CLR_NONE, ILC_COLOR24
    return header + bmp(size * PER_ROW, size * rows)

def run_length(data):
    out, i = bytearray(), 0
    while i < len(data):
        n = 1
        while i + n < len(data) and n < 255 and data[i + n] == data[i]:
            n += 1
        out += bytes((n, data[i]))
        i += n
    return b'MSFt' + bytes(out)

def text(s):
    b = s.encode('utf-8')
    n, prefix = len(b), bytearray()
    while True:
        prefix.append((n & 0x7F) | (0x80 if n > 0x7F else 0))
        n >>= 7
        if not n:
            return bytes(prefix) + b

def streamer(data):
    return (b'\x00' + struct.pack('<iiii', 1, -1, 1, 0)                                   # header
            + b'\x0c' + struct.pack('<i', 2)
            + text('System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089')
            + b'\x05' + struct.pack('<i', 1) + text('System.Windows.Forms.ImageListStreamer')
            + struct.pack('<i', 1) + text('Data') + b'\x07' + b'\x02' + struct.pack('<i', 2)  # byte[] Data
            + b'\x09' + struct.pack('<i', 3)                                               # reference to it
            + b'\x0f' + struct.pack('<ii', 3, len(data)) + b'\x02' + data                 # the byte array
            + b'\x0b')

def entry(name, count, size):
    b64 = base64.b64encode(streamer(run_length(image_list(count, size)))).decode('ascii')
    lines = '\n'.join('        ' + b64[i:i + 80] for i in range(0, len(b64), 80))
    return ('<data name="%s.ImageStream" mimetype="application/x-microsoft.net.object.binary.base64">\n'
            '    <value>\n%s\n</value>\n  </data>' % (name, lines))

path = sys.argv[1]
resx = open(path, encoding='utf-8').read()
for arg in sys.argv[2:]:
    name, count, size = arg.split(':')
    new = entry(name, int(count), int(size))
    old = re.compile(r'<data name="%s\.ImageStream"(\s*/>|[^>]*>.*?</data>)' % re.escape(name), re.S)
    resx = old.sub(lambda m: new, resx) if old.search(resx) else resx.replace('</root>', '  ' + new + '\n</root>')
open(path, 'w', encoding='utf-8', newline='\n').write(resx)
