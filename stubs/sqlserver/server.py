# A stand-in for Microsoft SQL Server, which can't be had here: it speaks enough TDS 7.4 for
# Mono's System.Data.SqlClient and serves GUI/sql/ from an in-memory sqlite3 database
# (SELECT batches, and the procedure zp_uzklausa_2 from zp_uzklausa_2.py).
# Usage: python3 stubs/sqlserver/server.py [PORT] [--delay SECONDS]
#   PORT defaults to 1433 (0 picks a free one); --delay makes each procedure call wait that long
#   first (an ATTENTION from SqlCommand.Cancel ends the wait). Prints "listening on 127.0.0.1:PORT".
import argparse, glob, os, queue, re, socket, sqlite3, struct, sys, threading

HERE = os.path.dirname(os.path.abspath(__file__))
sys.path.insert(0, HERE)
SQL_DIR = os.path.join(HERE, '..', '..', 'GUI', 'sql')
COLLATION = b'\x09\x04\xd0\x00\x34'  # Latin1_General_CI_AS
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
INTN_SIZE = {'tinyint': 1, 'int': 4}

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
	for key, t in (('TINYINT', 'tinyint'), ('INT', 'int'), ('CHAR', 'nvarchar')):
		if key in d:
			return t
	v = next((v for v in values if v is not None), None)
	return 'int' if isinstance(v, int) else 'nvarchar'


def result_set(columns, rows):
	"""COLMETADATA + ROW tokens for columns [(name, sqltype)] and rows [tuple]."""
	types = []
	meta = struct.pack('<BH', 0x81, len(columns))
	for i, (name, t) in enumerate(columns):
		types.append(t)
		if t in INTN_SIZE:
			ti = bytes([0x26, INTN_SIZE[t]])
		elif t == 'nvarchar':
			ti = b'\xe7\x40\x1f' + COLLATION
		else:
			raise ValueError('unknown column type %r' % t)
		meta += struct.pack('<IH', 0, 1) + ti + bvarchar(name)
	out = [meta]
	for r in rows:
		row = bytearray(b'\xd1')
		for t, v in zip(types, r):
			if t in INTN_SIZE:
				n = INTN_SIZE[t]
				row += b'\x00' if v is None else bytes([n]) + int(v).to_bytes(n, 'little', signed=t == 'int')
			elif v is None:
				row += b'\xff\xff'
			else:
				data = str(v).encode('utf-16le')
				row += struct.pack('<H', len(data)) + data
		out.append(bytes(row))
	return out


# ---- running SQL ----

def run_sql(sql):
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
		cur = db.execute(sql)
		if cur.description is None:
			return [done(DONE_COUNT, max(cur.rowcount, 0))]
		rows = cur.fetchall()
	names = [d[0] for d in cur.description]
	decls = decls if decls and len(decls) == len(names) else [None] * len(names)
	cols = [(n, sqltype(decls[i], [r[i] for r in rows])) for i, n in enumerate(names)]
	return result_set(cols, rows) + [done(DONE_COUNT, len(rows))]


def run_proc(name, plist, attn):
	if delay and attn.wait(delay):
		raise Cancelled()
	params = {n.lstrip('@').lower(): v for n, v in plist if n}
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


def read_param(r):
	"""One RPC parameter of the types the client sends: INTN, BITN and NVARCHAR."""
	name = r.take(r.u('B') * 2).decode('utf-16le')
	r.u('B')  # status flags
	t = r.u('B')
	if t in (0x26, 0x68):
		r.u('B')  # maximal length
		n = r.u('B')
		return name, int.from_bytes(r.take(n), 'little', signed=n > 1) if n else None
	if t == 0xE7:
		r.u('H')  # maximal length
		r.take(5)  # collation
		n = r.u('H')
		return name, None if n == 0xFFFF else r.take(n).decode('utf-16le')
	raise ValueError('parameter %s: unsupported type 0x%02X' % (name, t))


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
				name = r.take(r.u('H') * 2).decode('utf-16le')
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
