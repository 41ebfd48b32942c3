# A stand-in for Microsoft SQL Server, which can't be had here: it speaks enough TDS 7.4 for
# Mono's System.Data.SqlClient and serves 003_GUI/sql/ from an in-memory sqlite3 database
# (SELECT batches, sp_executesql, and the procedure zp_uzklausa_2 from zp_uzklausa_2.py).
# Usage: python3 stubs/sqlserver/server.py [PORT] [--delay SECONDS]
#   PORT defaults to 1433 (0 picks a free one); --delay makes each procedure call wait that long
#   first (an ATTENTION from SqlCommand.Cancel ends the wait). Prints "listening on 127.0.0.1:PORT".
import argparse, glob, os, queue, re, socket, sqlite3, struct, sys, threading

HERE = os.path.dirname(os.path.abspath(__file__))
sys.path.insert(0, HERE)
SQL_DIR = os.path.join(HERE, '..', '..', '003_GUI', 'sql')
COLLATION = b'\x09\x04\xd0\x00\x34'  # Latin1_General_CI_AS
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
INTN_SIZE = {'tinyint': 1, 'smallint': 2, 'int': 4, 'bigint': 8}

db = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None)
lock = threading.Lock()
delay = 0.0


class Cancelled(Exception):
	pass


def load_sql():
	for path in sorted(glob.glob(os.path.join(SQL_DIR, '*.sql'))):
		with open(path, encoding='utf-8-sig') as f:
			text = f.read()
		for batch in re.split(r'(?im)^[ \t]*GO[ \t]*\r?$', text):
			try:
				db.executescript(batch)
			except sqlite3.Error as e:
				sys.exit('%s: %s\n%s' % (os.path.basename(path), e, batch.strip()[:300]))


# ---- token builders ----

def bvarchar(s):
	return bytes([len(s)]) + s.encode('utf-16le')


def usvarchar(s):
	return struct.pack('<H', len(s)) + s.encode('utf-16le')


def done(status=0, count=0, token=0xFD):
	return struct.pack('<BHHQ', token, status, 0, count)


def envchange(kind, new, old=b''):
	body = bytes([kind]) + new + old
	return struct.pack('<BH', 0xE3, len(body)) + body


def error(msg, number=50000, cls=16):
	body = struct.pack('<iBB', number, 1, cls) + usvarchar(msg[:2000]) + bvarchar('stub') + bvarchar('') + struct.pack('<i', 1)
	return struct.pack('<BH', 0xAA, len(body)) + body


def sqltype(decl, values):
	d = (decl or '').upper()
	for key, t in (('TINYINT', 'tinyint'), ('SMALLINT', 'smallint'), ('BIGINT', 'bigint'), ('BIT', 'bit'),
			('INT', 'int'), ('CHAR', 'nvarchar'), ('TEXT', 'nvarchar'), ('CLOB', 'nvarchar'),
			('REAL', 'float'), ('FLOA', 'float'), ('DOUB', 'float')):
		if key in d:
			return t
	v = next((v for v in values if v is not None), None)
	if isinstance(v, bool):
		return 'bit'
	if isinstance(v, int):
		return 'int' if -2**31 <= v < 2**31 else 'bigint'
	if isinstance(v, float):
		return 'float'
	return 'nvarchar'


def result_set(columns, rows):
	"""COLMETADATA + ROW tokens for columns [(name, sqltype)] and rows [tuple]."""
	types = []
	meta = struct.pack('<BH', 0x81, len(columns))
	for i, (name, t) in enumerate(columns):
		t = t.lower()
		if t == 'nvarchar' and any(r[i] is not None and len(str(r[i]).encode('utf-16le')) > 8000 for r in rows):
			t = 'nvarchar(max)'
		types.append(t)
		if t in INTN_SIZE:
			ti = bytes([0x26, INTN_SIZE[t]])
		elif t == 'bit':
			ti = b'\x68\x01'
		elif t == 'float':
			ti = b'\x6d\x08'
		elif t == 'nvarchar':
			ti = b'\xe7\x40\x1f' + COLLATION
		elif t == 'nvarchar(max)':
			ti = b'\xe7\xff\xff' + COLLATION
		else:
			raise ValueError('unknown column type %r' % t)
		meta += struct.pack('<IH', 0, 1) + ti + bvarchar(name)
	out = [meta]
	for r in rows:
		row = bytearray(b'\xd1')
		for t, v in zip(types, r):
			if t in INTN_SIZE or t == 'bit':
				n = INTN_SIZE.get(t, 1)
				row += b'\x00' if v is None else bytes([n]) + int(v).to_bytes(n, 'little', signed=t not in ('tinyint', 'bit'))
			elif t == 'float':
				row += b'\x00' if v is None else b'\x08' + struct.pack('<d', float(v))
			elif v is None:
				row += b'\xff\xff' if t == 'nvarchar' else b'\xff' * 8
			else:
				data = str(v).encode('utf-16le')
				if t == 'nvarchar':
					row += struct.pack('<H', len(data)) + data
				else:
					row += struct.pack('<Q', len(data)) + (struct.pack('<I', len(data)) + data if data else b'') + b'\0\0\0\0'
		out.append(bytes(row))
	return out


# ---- running SQL ----

class Params(dict):
	"""Named sqlite parameters (keys in lower case) looked up case-insensitively, as SQL Server does."""
	def __missing__(self, k):
		if k.lower() in self:
			return dict.get(self, k.lower())
		raise KeyError(k)


def run_sql(sql, params=None, token=0xFD):
	sql = sql.strip().rstrip(';')
	with lock:
		decls = None
		if re.match(r'(?is)\s*(select|with)\b', sql):
			try:  # the declared types of the result columns, through a view of the query
				db.execute('create temp view _stub_q as ' + re.sub(r'[@:$?]\w*', 'NULL', sql))
				decls = [r[2] for r in db.execute('pragma table_info(_stub_q)')]
			except sqlite3.Error:
				pass
			finally:
				db.execute('drop view if exists _stub_q')
		cur = db.execute(sql, Params(params or {}))
		if cur.description is None:
			return [done(DONE_COUNT | (token == 0xFF), max(cur.rowcount, 0), token)]
		rows = cur.fetchall()
	names = [d[0] for d in cur.description]
	decls = decls if decls and len(decls) == len(names) else [None] * len(names)
	cols = [(n, sqltype(decls[i], [r[i] for r in rows])) for i, n in enumerate(names)]
	return result_set(cols, rows) + [done(DONE_COUNT | (token == 0xFF), len(rows), token)]


def run_proc(name, plist, attn):
	if delay and attn.wait(delay):
		raise Cancelled()
	params = {n.lstrip('@').lower(): v for n, v in plist if n}
	if name in ('sp_executesql', 10):
		return run_sql(plist[0][1], {k: v for k, v in params.items() if k not in ('stmt', 'params')}, 0xFF), 0
	if name != 'zp_uzklausa_2':
		raise Exception("Could not find stored procedure '%s'." % name)
	import zp_uzklausa_2
	with lock:
		sets, status = zp_uzklausa_2.run(db, params)
	out = []
	for cols, rows in sets:
		out += result_set(cols, rows) + [done(DONE_MORE | DONE_COUNT, len(rows), 0xFF)]
	return out, status


# ---- request parsing ----

FIXED = {0x1F: 0, 0x30: 1, 0x32: 1, 0x34: 2, 0x38: 4, 0x3A: 4, 0x3B: 4, 0x3C: 8, 0x3D: 8, 0x3E: 8, 0x7A: 4, 0x7F: 8}
BYTELEN = {0x24, 0x26, 0x37, 0x3F, 0x68, 0x6A, 0x6C, 0x6D, 0x6E, 0x6F, 0x2F, 0x27, 0x2D, 0x25}
USHORTLEN = {0xA5, 0xA7, 0xAD, 0xAF, 0xE7, 0xEF}
CHARTYPES = {0xA7, 0xAF, 0xE7, 0xEF, 0x23, 0x63}


class Reader:
	def __init__(self, data, pos=0):
		self.b, self.p = data, pos

	def take(self, n):
		if self.p + n > len(self.b):
			raise ValueError('request too short')
		self.p += n
		return self.b[self.p - n:self.p]

	def u(self, fmt):
		return struct.unpack('<' + fmt, self.take(struct.calcsize('<' + fmt)))[0]

	def plp(self):
		if self.u('Q') == 0xFFFFFFFFFFFFFFFF:
			return None
		data = b''
		while True:
			n = self.u('I')
			if n == 0:
				return data
			data += self.take(n)


def decode(t, data):
	if data is None:
		return None
	if t in (0xE7, 0xEF, 0x63):
		return data.decode('utf-16le')
	if t in (0xA7, 0xAF, 0x23, 0x2F, 0x27):
		return data.decode('cp1252')
	if t in (0x26, 0x30, 0x34, 0x38, 0x7F, 0x68, 0x32):
		return int.from_bytes(data, 'little', signed=len(data) > 1)
	if t in (0x6D, 0x3B, 0x3E):
		return struct.unpack('<d' if len(data) == 8 else '<f', data)[0]
	return data


def read_param(r):
	name = r.take(r.u('B') * 2).decode('utf-16le')
	r.u('B')  # status flags
	t = r.u('B')
	if t in FIXED:
		return name, decode(t, r.take(FIXED[t]) if FIXED[t] else None)
	if t in BYTELEN:
		r.u('B')
		if t in (0x6A, 0x6C, 0x37, 0x3F):
			r.take(2)  # precision, scale
	elif t in (0x29, 0x2A, 0x2B):
		r.u('B')  # scale
	elif t in USHORTLEN:
		if r.u('H') == 0xFFFF:
			if t in CHARTYPES:
				r.take(5)
			return name, decode(t, r.plp())
	elif t in (0x22, 0x23, 0x63, 0x62):
		r.u('I')
	elif t == 0xF1:
		if r.u('B'):
			for _ in range(2):
				r.take(r.u('B') * 2)
			r.take(r.u('H') * 2)
		return name, decode(t, r.plp())
	elif t != 0x28:
		raise ValueError('parameter %s: unsupported type 0x%02X' % (name, t))
	if t in CHARTYPES:
		r.take(5)
	if t in USHORTLEN:
		n = r.u('H')
		return name, decode(t, None if n == 0xFFFF else r.take(n))
	if t in (0x22, 0x23, 0x63, 0x62):
		n = r.u('I')
		return name, decode(t, None if n == 0xFFFFFFFF else r.take(n))
	n = r.u('B')
	return name, decode(t, r.take(n) if n else None)


def skip_headers(data):
	return struct.unpack_from('<I', data)[0] if len(data) >= 4 else 0


# ---- connection ----

class Connection:
	def __init__(self, sock):
		self.sock = sock
		self.size = 4096
		self.inbox = queue.Queue()
		self.attn = threading.Event()
		self.acked = 0

	def reader(self):
		"""Reads packets into whole messages; an ATTENTION also sets self.attn at once."""
		buf, msg = b'', b''
		try:
			while True:
				while len(buf) < 8 or len(buf) < struct.unpack_from('>H', buf, 2)[0]:
					chunk = self.sock.recv(65536)
					if not chunk:
						raise EOFError()
					buf += chunk
				n = max(struct.unpack_from('>H', buf, 2)[0], 8)
				kind, status, payload, buf = buf[0], buf[1], buf[8:n], buf[n:]
				msg += payload
				if status & 1:
					if kind == 6:
						self.attn.set()
					self.inbox.put((kind, msg))
					msg = b''
		except (EOFError, OSError, struct.error):
			self.inbox.put(None)

	def send(self, tokens, kind=4):
		"""Sends tokens as one message in packets of the negotiated size; an ATTENTION
		between tokens stops it and is answered with DONE(ATTN)."""
		buf, pid, room = b'', 1, self.size - 8
		for tok in tokens:
			if self.attn.is_set():
				self.attn.clear()
				self.acked += 1
				buf += done(DONE_ATTN)
				break
			buf += tok
			while len(buf) > room:
				self.sock.sendall(struct.pack('>BBHHBB', kind, 0, self.size, 0, pid & 255, 0) + buf[:room])
				buf, pid = buf[room:], pid + 1
		self.sock.sendall(struct.pack('>BBHHBB', kind, 1, len(buf) + 8, 0, pid & 255, 0) + buf)

	def serve(self):
		threading.Thread(target=self.reader, daemon=True).start()
		try:
			while True:
				item = self.inbox.get()
				if item is None:
					break
				self.handle(*item)
		except OSError:
			pass
		except Exception as e:
			print('connection dropped: %r' % e, file=sys.stderr, flush=True)
		finally:
			self.sock.close()

	def handle(self, kind, data):
		if kind == 0x12:  # PRELOGIN
			opts = [(0, b'\x0f\x00\x07\xd0\x00\x00'), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
			head, body, off = b'', b'', len(opts) * 5 + 1
			for tok, val in opts:
				head += struct.pack('>BHH', tok, off + len(body), len(val))
				body += val
			self.send([head + b'\xff' + body])
		elif kind == 0x10:  # LOGIN7
			size = struct.unpack_from('<I', data, 8)[0]
			self.size = min(max(size or 4096, 512), 32767)
			ib, cch = struct.unpack_from('<HH', data, 68)
			dbname = data[ib:ib + cch * 2].decode('utf-16le') or 'master'
			ack = b'\x01\x74\x00\x00\x04' + bvarchar('Microsoft SQL Server') + b'\x0f\x00\x07\xd0'
			self.send([envchange(1, bvarchar(dbname), bvarchar('master')),
				envchange(7, bytes([5]) + COLLATION, b'\x00'),
				envchange(2, bvarchar('us_english'), bvarchar('')),
				struct.pack('<BH', 0xAD, len(ack)) + ack,
				envchange(4, bvarchar(str(self.size)), bvarchar('4096')),
				done()])
		elif kind == 6:  # ATTENTION after the request it was meant for had ended
			if self.acked:
				self.acked -= 1
			else:
				self.attn.clear()
				self.send([done(DONE_ATTN)])
		elif kind == 1:  # SQL batch
			try:
				tokens = run_sql(data[skip_headers(data):].decode('utf-16le'))
			except Exception as e:
				tokens = [error(str(e)), done(DONE_ERROR)]
			self.send(tokens)
		elif kind == 3:  # RPC
			try:
				r = Reader(data, skip_headers(data))
				n = r.u('H')
				name = r.u('H') if n == 0xFFFF else r.take(n * 2).decode('utf-16le')
				if isinstance(name, str):
					name = name.replace('[', '').replace(']', '').split('.')[-1].lower()
				r.u('H')  # option flags
				plist = []
				while r.p < len(r.b) and r.b[r.p] not in (0xFF, 0xFE):
					plist.append(read_param(r))
				tokens, status = run_proc(name, plist, self.attn)
				tokens += [struct.pack('<Bi', 0x79, status), done(0, 0, 0xFE)]
			except Cancelled:
				tokens = [b'']  # send() sees the ATTENTION and answers it
			except Exception as e:
				tokens = [error(str(e)), done(DONE_ERROR, 0, 0xFE)]
			self.send(tokens)
		else:
			self.send([error('unsupported TDS message type 0x%02X' % kind), done(DONE_ERROR)])


def main():
	global delay
	ap = argparse.ArgumentParser(description='SQL Server stand-in over sqlite3')
	ap.add_argument('port', nargs='?', type=int, default=1433)
	ap.add_argument('--delay', type=float, default=0.0, help='seconds each procedure call waits first')
	args = ap.parse_args()
	delay = args.delay
	load_sql()
	srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
	srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
	srv.bind(('127.0.0.1', args.port))
	srv.listen(16)
	print('listening on 127.0.0.1:%d' % srv.getsockname()[1], flush=True)
	try:
		while True:
			sock, _ = srv.accept()
			sock.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
			threading.Thread(target=Connection(sock).serve, daemon=True).start()
	except KeyboardInterrupt:
		pass


if __name__ == '__main__':
	main()
