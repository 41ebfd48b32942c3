# Part of the SQL Server stand-in (SQL Server can't be had here): the stored procedure
# zp_uzklausa_2 that the client calls (GUI/FFind.cs, BeginFind and SqlQueryParamBuilder),
# written over the term tables of GUI/sql/03_terms.sql.
#
# run(db, params) -> (result_sets, return_status)
#   db: sqlite3 connection with GUI/sql/ loaded.
#   params: the parameters the client sent, keys lower-cased without '@', values int/str/None.
#   result_sets: six (columns, rows), landing in Table, Table1 ... Table5 of Dataset1; columns are
#   (name, sqltype) with sqltype 'int', 'tinyint' or 'nvarchar'.
#   return_status: the number of terms found (top-level rows of Table).
#
# @paieskosNr names a Z_CHBOX row, which gives one or two criteria (IDchBoxActive, IDchBoxPossible);
# with two, a term must meet both. @saltiniai (a SaltKodas list, NULL for all) limits the sources.
# Main and secondary components (criteria 8 to 11): in a nest (lizdKodas) of one source the main
# component of a species or subspecies term (grp 2, 3) is the nest's generic term (grp 1), and its
# secondary component is the words of the term that are not words of the generic term
# ("vietinis tinklas" in the nest "tinklas": main "tinklas", secondary "vietinis"). A subspecies
# term (grp 3) has a species component when it contains the text of a species term of its nest.
# 8: species and subspecies terms whose main component is LIKE @zodis; 9: generic terms whose species
# or subspecies terms have a secondary component LIKE it (checkBox13's text); 10: species and
# subspecies terms with such a secondary component; 11: subspecies terms with such a species component.
# @LOGINAS, @PASSWORD and @uzertip are not checked.

import re

INT, TINYINT, NVARCHAR = 'int', 'tinyint', 'nvarchar'

TABLE = [
	('laik_id', INT), ('TrmKodas', INT), ('lizdKodas', INT), ('TrmPavad', NVARCHAR), ('HomNr', TINYINT),
	('Kirciuote', NVARCHAR), ('Gimine', NVARCHAR), ('Skaicius', NVARCHAR), ('Pavadinimas', NVARCHAR),
	('Santrumpa', NVARCHAR), ('TinKodas', INT), ('Kilme', NVARCHAR), ('SrKodas', INT), ('SistKodas', INT),
	('TrmReiksmNr', TINYINT), ('SaltKodas', INT), ('Pastaba', NVARCHAR), ('Formule', NVARCHAR),
	('KitiPateikiniai', NVARCHAR), ('TrmPavadK', NVARCHAR), ('SaltVieta', NVARCHAR), ('KitaInfo', NVARCHAR),
	('HomReiksmNr', INT), ('grp', INT), ('rk_poz', TINYINT), ('laik_idParent', INT), ('laik_poz', NVARCHAR),
	('stuff', NVARCHAR)]
TABLE1 = [('laik_id', INT), ('ApibrTekstas', NVARCHAR), ('ApibrTesinys', NVARCHAR), ('ApibrTipas', TINYINT),
	('klbKodas', INT)]
TABLE2 = [('laik_id', INT), ('Simbolis', NVARCHAR)]
TABLE3 = [('laik_id', INT), ('NuorTekstas', NVARCHAR), ('NuorZyma', TINYINT), ('NuorPoz', NVARCHAR),
	('NuorTrmKodas', INT), ('Papildymas', NVARCHAR)]
TABLE4 = [('laik_id', INT), ('AtitKodas', INT), ('klbKodas', INT), ('Atitikmuo', NVARCHAR), ('Gimine', NVARCHAR),
	('Skaicius', NVARCHAR), ('Papildymas', NVARCHAR), ('Santrumpa', NVARCHAR)]
TABLE5 = [('laik_id', INT), ('klbkodas', INT), ('Santrumpa', NVARCHAR)]

# Terminas columns 1..24 of Table, in Table's order.
TERM_COLS = ('TrmKodas, lizdKodas, TrmPavad, HomNr, Kirciuote, Gimine, Skaicius, Pavadinimas, Santrumpa, '
	'TinKodas, Kilme, SrKodas, SistKodas, TrmReiksmNr, SaltKodas, Pastaba, Formule, KitiPateikiniai, '
	'TrmPavadK, SaltVieta, KitaInfo, HomReiksmNr, grp, rk_poz')

# Species and subspecies terms joined with the generic terms of their nest.
NEST = ('FROM Terminas t JOIN Terminas g ON g.lizdKodas = t.lizdKodas AND g.SaltKodas = t.SaltKodas '
	'AND g.grp = 1 WHERE t.grp IN (2, 3)')

# The text criteria: the SQL (one ? per parameter named after it) and the parameters it takes.
TEXT_CRITERIA = {
	0: ('SELECT TrmKodas FROM Terminas WHERE zp_lower(TrmPavad) LIKE zp_lower(?)', ('zodis',)),
	1: ('SELECT TrmKodas FROM Terminas WHERE zp_lower(Santrumpa) LIKE zp_lower(?) '
		'UNION SELECT TrmKodas FROM TrmSantrumpa WHERE zp_lower(Santrumpa) LIKE zp_lower(?)', ('santrumpa', 'santrumpa')),
	2: ('SELECT TrmKodas FROM TrmSimbolis WHERE zp_lower(Simbolis) LIKE zp_lower(?)', ('zodis',)),
	3: ("SELECT TrmKodas FROM TrmApibreztis "
		"WHERE zp_zodis_like(COALESCE(ApibrTekstas, '') || ' ' || COALESCE(ApibrTesinys, ''), ?)", ('zodis',)),
	7: ('SELECT TrmKodas FROM TrmAtitikmuo WHERE klbKodas = ? AND zp_lower(Atitikmuo) LIKE zp_lower(?)',
		('kalba', 'zodis')),
	8: ('SELECT t.TrmKodas ' + NEST + ' AND zp_lower(g.TrmPavad) LIKE zp_lower(?)', ('zodis',)),
	9: ('SELECT g.TrmKodas ' + NEST + ' AND zp_zodis_like(zp_salutinis(t.TrmPavad, g.TrmPavad), ?)', ('zodis',)),
	10: ('SELECT t.TrmKodas ' + NEST + ' AND zp_zodis_like(zp_salutinis(t.TrmPavad, g.TrmPavad), ?)', ('zodis',)),
	11: ('SELECT p.TrmKodas FROM Terminas p JOIN Terminas r ON r.lizdKodas = p.lizdKodas '
		'AND r.SaltKodas = p.SaltKodas AND r.grp = 2 WHERE p.grp = 3 '
		'AND instr(zp_lower(p.TrmPavad), zp_lower(r.TrmPavad)) > 0 AND zp_lower(r.TrmPavad) LIKE zp_lower(?)', ('zodis',)),
}

# The list criteria: the Terminas column and the parameter holding the comma-separated keys.
LIST_CRITERIA = {17: ('SrKodas', 'vartojimosritis'), 18: ('KilmKlbKodas', 'klimesklbkodas'),
	19: ('TinKodas', 'tinkamumas'), 20: ('KircKodas', 'kirciuote')}

# The count criteria: the function counting in the term's text and the parameter ("=n", "<n", ">n").
COUNT_CRITERIA = {15: ('zp_zodziu_sk', 'nzoddziai'), 16: ('zp_raidziu_sk', 'nraidziai')}


def _lower(s):
	return None if s is None else str(s).lower()


def _like_regex(pattern):
	# The LIKE wildcards: % any text, _ one character; case-insensitive like the server's collation.
	rx = ''.join('.*' if c == '%' else '.' if c == '_' else re.escape(c) for c in pattern)
	return re.compile(rx, re.IGNORECASE | re.DOTALL)


def _words(text):
	return re.findall(r'\w+', text or '')


def _zodis_like(text, pattern):
	# True when a word of the text matches the pattern; a pattern of several words is looked for
	# in the whole text.
	if text is None or pattern is None:
		return None
	rx = _like_regex(pattern)
	if any(rx.fullmatch(w) for w in _words(text)):
		return 1
	if ' ' in pattern.strip('% '):
		return 1 if rx.search(text) else 0
	return 0


def _salutinis(term, generic):
	main = set(w.lower() for w in _words(generic))
	return ' '.join(w for w in _words(term) if w.lower() not in main)


def _zodziu_sk(text):
	return len((text or '').split())


def _raidziu_sk(text):
	return sum(1 for c in (text or '') if c.isalpha())


def _functions(db):
	db.create_function('zp_lower', 1, _lower, deterministic=True)
	db.create_function('zp_zodis_like', 2, _zodis_like, deterministic=True)
	db.create_function('zp_salutinis', 2, _salutinis, deterministic=True)
	db.create_function('zp_zodziu_sk', 1, _zodziu_sk, deterministic=True)
	db.create_function('zp_raidziu_sk', 1, _raidziu_sk, deterministic=True)


def _int(v):
	try:
		return int(str(v).strip())
	except (TypeError, ValueError):
		return None


def _keys(v):
	# "1,3,5" -> [1, 3, 5]; anything that is not a number is left out.
	if v is None:
		return []
	return [k for k in (_int(s) for s in str(v).split(',')) if k is not None]


def _in(keys):
	return '(' + ','.join('?' * len(keys)) + ')'


def _ids(db, sql, args):
	return set(r[0] for r in db.execute(sql, args))


def _criterion(db, c, params):
	# The TrmKodas of the terms that meet criterion c.
	if c in TEXT_CRITERIA:
		sql, names = TEXT_CRITERIA[c]
		args = [_int(params.get(n)) if n == 'kalba' else params.get(n) for n in names]
		return _ids(db, sql, args)
	if c in (4, 5, 6):
		# 4 a synonym, 5 a referring synonym, 6 a variant: @nuorzyma gives the mark (2 or 3), and
		# @nuorpoz (criterion 5) the reference key.
		zyma = _int(params.get('nuorzyma')) or (3 if c == 6 else 2)
		poz = (params.get('nuorpoz') or 'r') if c == 5 else None
		return _ids(db, 'SELECT TrmKodas FROM TrmNuoroda WHERE NuorZyma = ? AND (? IS NULL OR NuorPoz = ?) '
			'AND zp_lower(NuorTekstas) LIKE zp_lower(?)', [zyma, poz, poz, params.get('zodis')])
	if c in (12, 13):
		# Species and subspecies terms with synonyms (12) or referring synonyms (13).
		sql = ('SELECT t.TrmKodas FROM Terminas t WHERE t.grp IN (2, 3) AND EXISTS (SELECT 1 FROM TrmNuoroda n '
			'WHERE n.TrmKodas = t.TrmKodas AND n.NuorZyma = 2 AND (? IS NULL OR n.NuorPoz = ?))')
		poz = 'r' if c == 13 else None
		return _ids(db, sql, [poz, poz])
	if c == 14:
		return _ids(db, "SELECT TrmKodas FROM Terminas WHERE Formule IS NOT NULL AND Formule <> ''", [])
	if c in COUNT_CRITERIA:
		func, name = COUNT_CRITERIA[c]
		m = re.match(r'^\s*([=<>])\s*(\d+)\s*$', str(params.get(name) or ''))
		if not m:
			return set()
		return _ids(db, 'SELECT TrmKodas FROM Terminas WHERE %s(TrmPavad) %s ?' % (func, m.group(1)),
			[int(m.group(2))])
	if c in LIST_CRITERIA:
		column, name = LIST_CRITERIA[c]
		keys = _keys(params.get(name))
		if not keys:
			return set()
		return _ids(db, 'SELECT TrmKodas FROM Terminas WHERE %s IN %s' % (column, _in(keys)), keys)
	return set()


def _empty():
	return [(cols, []) for cols in (TABLE, TABLE1, TABLE2, TABLE3, TABLE4, TABLE5)], 0


def run(db, params):
	_functions(db)
	nr = _int(params.get('paieskosnr'))
	row = db.execute('SELECT IDchBoxActive, IDchBoxPossible FROM Z_CHBOX WHERE paieskosNr = ?', [nr]).fetchone()
	if row is None:
		return _empty()

	found = None
	for c in sorted(set(row)):
		ids = _criterion(db, c, params)
		found = ids if found is None else found & ids
	if not found:
		return _empty()

	ids = sorted(found)
	sql = 'SELECT ' + TERM_COLS + ' FROM Terminas WHERE TrmKodas IN ' + _in(ids)
	args = list(ids)
	if params.get('saltiniai') is not None:
		salt = _keys(params['saltiniai'])
		sql += ' AND SaltKodas IN ' + _in(salt)
		args += salt
	terms = db.execute(sql, args).fetchall()
	terms.sort(key=lambda t: (t[2].lower(), t[14], t[13], t[0]))

	laik_id = _int(params.get('laikid'))
	if laik_id is None:
		laik_id = 1
	full = _int(params.get('fullsinonimai')) == 1
	sets = [[] for _ in range(6)]

	def add(term, parent, poz):
		nonlocal laik_id
		lid = laik_id
		laik_id += 1
		t = list(term)
		for i in (3, 13):  # HomNr, TrmReiksmNr
			t[i] = t[i] or 0
		sets[0].append(tuple([lid] + t + [parent, poz, t[2].lower()]))
		k = [term[0]]
		sets[1] += [(lid,) + r for r in db.execute('SELECT ApibrTekstas, ApibrTesinys, ApibrTipas, klbKodas '
			'FROM TrmApibreztis WHERE TrmKodas = ? ORDER BY ApibrTipas, klbKodas', k)]
		sets[2] += [(lid,) + r for r in db.execute('SELECT Simbolis FROM TrmSimbolis WHERE TrmKodas = ?', k)]
		sets[3] += [(lid,) + r for r in db.execute('SELECT NuorTekstas, NuorZyma, NuorPoz, NuorTrmKodas, Papildymas '
			'FROM TrmNuoroda WHERE TrmKodas = ? ORDER BY NuorZyma, NuorTekstas', k)]
		sets[4] += [(lid,) + r for r in db.execute('SELECT AtitKodas, klbKodas, Atitikmuo, Gimine, Skaicius, Papildymas, '
			'Santrumpa FROM TrmAtitikmuo WHERE TrmKodas = ? ORDER BY klbKodas, AtitKodas', k)]
		sets[5] += [(lid,) + r for r in db.execute('SELECT klbKodas, Santrumpa FROM TrmSantrumpa WHERE TrmKodas = ? '
			'ORDER BY klbKodas, Santrumpa', k)]
		return lid

	for term in terms:
		lid = add(term, None, None)
		if full:
			# The entries of the term's referring synonyms ('r') and variants ('v') follow it as child rows.
			refs = db.execute("SELECT NuorZyma, NuorTrmKodas FROM TrmNuoroda WHERE TrmKodas = ? "
				"AND NuorTrmKodas IS NOT NULL AND ((NuorZyma = 2 AND NuorPoz = 'r') OR NuorZyma = 3) "
				"ORDER BY NuorZyma, NuorTekstas", [term[0]]).fetchall()
			for zyma, kodas in refs:
				child = db.execute('SELECT ' + TERM_COLS + ' FROM Terminas WHERE TrmKodas = ?', [kodas]).fetchone()
				if child is not None:
					add(child, lid, 'v' if zyma == 3 else 'r')

	columns = (TABLE, TABLE1, TABLE2, TABLE3, TABLE4, TABLE5)
	return [(columns[i], sets[i]) for i in range(6)], len(terms)
